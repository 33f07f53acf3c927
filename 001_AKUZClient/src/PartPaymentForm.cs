/*
 * Builds a receipt that pays part of the cost of medical services under a paid-service contract.
 * The constructor loads the receipt's contract, services, payment bases and price records in one
 * fetch. RefreshNoDbcControls then takes the latest payment base of each service. Where a price
 * record for the contract's cost category allows an installment plan, the service is not yet fully
 * paid and the payer code is 0, it creates a new pending payment base and a list row showing what
 * remains. The cashier edits the amount per row; ChangeOk stores it and RefreshLimits re-totals.
 * CanClose attaches every row with a positive amount to the receipt and numbers it, or drops the
 * receipt when nothing was paid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Hosted through BaseForm, whose Caption, Data, FormCommands, IsValid, CanClose and Dispose
	/// members it overrides; Data exposes the same payment object the constructor receives.
	/// </summary>
	public class PartPaymentForm : BaseForm
	{
		/// <summary>
		/// Created on the first read of FormCommands and reused on every later read.
		/// </summary>
		private CommandCollection formCommands;
		/// <summary>
		/// Receipt being filled in; the rows' new payment bases join it only in CanClose, which
		/// sets this field to null when no row carries a positive amount.
		/// </summary>
		private CONTRACT_PAYMENT payment;
		/// <summary>
		/// True while RefreshNoDbcControls sets the date picker, so
		/// CreateDateTimePicker_ValueChanged neither writes that value back to the receipt nor
		/// marks the form dirty.
		/// </summary>
		private bool internalRefresh;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label CostContractLabel;
		private VCLib.WinForms.Controls.ListViewEx ServicePaymentlistView;
		private System.Windows.Forms.ColumnHeader Наименование;
		private System.Windows.Forms.ColumnHeader Стоимость;
		private System.Windows.Forms.ColumnHeader Количество;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker CreateDateTimePicker;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		public override string Caption
		{
			get
			{
				return "Новая квитанция";
			}
		}
		/// <summary>
		/// Reads and replaces the same payment field the constructor sets; the setter's as-cast
		/// leaves it null for any value that is not a CONTRACT_PAYMENT instead of throwing.
		/// </summary>
		public override object Data
		{
			get
			{
				return payment;
			}
			set
			{
				this.payment = (value as CONTRACT_PAYMENT);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public override CommandCollection FormCommands
		{
			get
			{
				// Built lazily with a single default OK command, so repeated reads return the same
				// collection.
				if (this.formCommands == null)
				{
					this.formCommands = new CommandCollection();
					this.formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return this.formCommands;
			}
		}
		/// <summary>
		/// Order matters: the controls must exist before FecthAttributes loads the data and
		/// RefreshNoDbcControls fills them, and the ChangeOk handler is attached only after the
		/// initial rows and their currency cells are in place.
		/// </summary>
		public PartPaymentForm(CONTRACT_PAYMENT payment)
		{
			this.payment = payment;
			this.InitializeComponent();
			this.FecthAttributes();
			this.RefreshNoDbcControls();
			this.ServicePaymentlistView.ChangeOk += new ListViewEx.ApplyChanger(this.ServicePaymentlistView_ChangeOk);
		}
		/// <summary>
		/// Registers on the receipt every related attribute path that the rest of the form reads.
		/// The paths reach the contract's payer code, cost category, limits and date, its services
		/// with their costs, counts, entries and results, and each service's payment bases. They
		/// also reach medical service names and price records, guarantee letters, and policy
		/// limits. Each path is a chain of steps from CONTRACT_PAYMENT, with StepAs steps narrowing
		/// to a subtype before its own attributes.
		/// </summary>
		private void FecthAttributes()
		{
			PathsCollection pathsCollection = new PathsCollection();
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sichWhoIsPayer
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PAID_SERVICE_CONTRACT.sipCostCategory
			}));
			pathsCollection.Add(new Path(CONTRACT_PAYMENT.siaCost));
			pathsCollection.Add(new Path(CONTRACT_PAYMENT.siaCreateDate));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.sipMedicalService,
				MEDICAL_SERVICE.siaName
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.sicEntryToMedservices,
				ENTRY_BASE.siaEntryDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.sicIncludedEventServices,
				EVENT_SERVICE.sicPaymentBases,
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.sicIncludedEventServices,
				EVENT_SERVICE.sicPaymentBases,
				PAYMENT_BASE.siaPostingDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.sicEntryToMedservices,
				ENTRY_AMBULANCE.siaTimeOrTurn
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.siaServiceCount
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.siaCostD
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.siaServiceTotalCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaPostingDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaPreviusSummaryCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sipMedicalService, 
				MEDICAL_SERVICE.siaName
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.siaServiceCount
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.siaCostD
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.siaServiceTotalCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicEntryToMedservices, 
				ENTRY_BASE.siaEntryDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicEntryToMedservices, 
				ENTRY_AMBULANCE.siaTimeOrTurn
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.silEventServiceResult
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases, 
				PAYMENT_BASE.sipMedicalService
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases, 
				PAYMENT_BASE.siaCount
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases, 
				PAYMENT_BASE.siaPreviusSummaryCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.siaContractLimit
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				CONTRACT.siaContractDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipMedicalService,
				MEDICAL_SERVICE.siaName
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipEventService, 
				EVENT_SERVICE.sicEntryToMedservices, 
				ENTRY_BASE.siaEntryDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipEventService, 
				EVENT_SERVICE.sicEntryToMedservices, 
				ENTRY_AMBULANCE.siaTimeOrTurn
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipEventService, 
				EVENT_SERVICE.siaServiceCount
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipEventService, 
				EVENT_SERVICE.siaServiceTotalCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipEventService, 
				EVENT_SERVICE.silEventServiceResult
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.sipContractPayment
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, 
				PAYMENT_BASE.siaPostingDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicGuaranteePayLetters,
				GUARANTEE_PAY_LETTER.siaFinishDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicPaymentBases
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaPostingDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCount
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.siaIsPaidService
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases,
				new StepAs("AKUZ.PAYMENT_GUARANTEE"), 
				PAYMENT_GUARANTEE.sipGuaranteePayLetter
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PAID_SERVICE_CONTRACT.sicEventServices,
				EVENT_SERVICE.sicPaymentBases,
				new StepAs("AKUZ.PAYMENT_GUARANTEE"),
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.silEventServiceResult
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sipPolicy,
				new StepAs("AKUZ.DMS_POLICY"),
				DMS_POLICY.siaLimit
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sipPolicy, 
				new StepAs("AKUZ.DMS_POLICY"), 
				DMS_POLICY.siaLimitRemains
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.sicIncludedEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases, 
				PAYMENT_BASE.sipEventService, 
				EVENT_SERVICE.sicIncludedEventServices,
				EVENT_SERVICE.sicPaymentBases,
				PAYMENT_BASE.siaPostingDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sicPaymentBases,
				PAYMENT_BASE.sipEventService,
				EVENT_SERVICE.siaCostD
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.siaCostD
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaCost
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sicPaymentBases, 
				PAYMENT_BASE.siaPostingDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices,
				EVENT_SERVICE.sipMedicalService, 
				MEDICAL_SERVICE.sicPaidServiceCosts,
				PAID_SERVICE_COST.siaDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sipMedicalService, 
				MEDICAL_SERVICE.sicPaidServiceCosts,
				PAID_SERVICE_COST.siaDateEnd
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sipMedicalService, 
				MEDICAL_SERVICE.sicPaidServiceCosts, 
				PAID_SERVICE_COST.siaAllowInstallmentPlan
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.sipMedicalService,
				MEDICAL_SERVICE.sicPaidServiceCosts, 
				PAID_SERVICE_COST.sipCostCategory
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PAID_SERVICE_CONTRACT.sicEventServices, 
				EVENT_SERVICE.silEventServiceResult
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract,
				PHYSICAL_CONTRACT.sicPaymentBases, 
				PAYMENT_BASE.sipMedicalService,
				MEDICAL_SERVICE.sicPaidServiceCosts,
				PAID_SERVICE_COST.siaDate
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases,
				PAYMENT_BASE.sipMedicalService, 
				MEDICAL_SERVICE.sicPaidServiceCosts,
				PAID_SERVICE_COST.siaDateEnd
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases,
				PAYMENT_BASE.sipMedicalService, 
				MEDICAL_SERVICE.sicPaidServiceCosts,
				PAID_SERVICE_COST.siaAllowInstallmentPlan
			}));
			pathsCollection.Add(new Path(new ILexem[]
			{
				CONTRACT_PAYMENT.sipPhysicalContract, 
				PHYSICAL_CONTRACT.sicPaymentBases,
				PAYMENT_BASE.sipMedicalService,
				MEDICAL_SERVICE.sicPaidServiceCosts,
				PAID_SERVICE_COST.sipCostCategory
			}));
			// All paths are attached to the receipt's fetch list before Fetch runs, so a single
			// fetch covers them.
			payment.FetchAttributes.Add(pathsCollection);
			payment.Fetch(false);
		}
		/// <summary>
		/// Walks a service tree depth first, included services before the service itself. From each
		/// service that has payment bases it adds to spayment the last base after sorting by the
		/// payment number of the receipt each base belongs to.
		/// </summary>
		private void GetPaymentBases(EVENT_SERVICE service, List<PAYMENT_BASE> spayment)
		{
			foreach (EVENT_SERVICE service2 in service.IncludedEventServices)
			{
				GetPaymentBases(service2, spayment);
			}
			// A service without payment bases adds nothing; the Contains check stops a base
			// reached along more than one path from being listed twice.
			if (service.PaymentBases.Count > 0)
			{
				service.PaymentBases.Sort(new LexemList(new ILexem[] 
				{ 
					new Path(new ILexem[] 
					{ 
						PAYMENT_BASE.sipContractPayment, 
						CONTRACT_PAYMENT.siaPaymentNumber 
					})
				}));
				if (!spayment.Contains((PAYMENT_BASE)service.PaymentBases[service.PaymentBases.Count - 1]))
				{
					spayment.Add((PAYMENT_BASE)service.PaymentBases[service.PaymentBases.Count - 1]);
				}
			}
		}
		/// <summary>
		/// Rebuilds the list from the receipt's contract: collects the latest base per service,
		/// keeps those eligible for part payment, and creates a pending base and a row for each.
		/// The rows are then added in entry-date order with an editable amount cell, and the total
		/// is refreshed.
		/// </summary>
		private void RefreshNoDbcControls()
		{
			this.internalRefresh = true;
			// The picker must be set before the loop, because AllowPartialPayMent compares price
			// record dates against its value.
			this.CreateDateTimePicker.Value = payment.CreateDate.Date;
			this.ServicePaymentlistView.Items.Clear();
			// Keyed by DateTime so rows come out ordered by entry day; adding rowCount minutes
			// gives rows on the same day distinct keys, which a SortedList requires.
			SortedList sortedList = new SortedList();
			int rowCount = 0;
			List<PAYMENT_BASE> spayment = new List<PAYMENT_BASE>();
			// Gathers one base per service across the whole contract, included services among
			// them.
			foreach (EVENT_SERVICE service in ((PAID_SERVICE_CONTRACT)this.payment.PhysicalContract).EventServices)
			{
				GetPaymentBases(service, spayment);
			}
			// Each base here is the latest one for its service, so its cost and previous summary
			// give the amount paid so far.
			foreach (PAYMENT_BASE paybase in spayment)
			{
				// Services whose CostD and total cost are both zero or below get no row.
				if (paybase.EventService.CostD.Value > 0m || (decimal)paybase.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost) > 0m)
				{
					// A row is offered only when a price record allows installments, the amount
					// already paid is below the service's total, and the payer code is 0. The
					// amount paid is the base's own cost plus its previous summary. Example: total
					// 1000, previous summary 300 and cost 200 give 500 < 1000, so a row is made.
					if (this.AllowPartialPayMent(paybase) && paybase.Cost.Value + paybase.PreviusSummaryCost.Value < (decimal)paybase.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost) && this.payment.PhysicalContract.WhoIsPayer.Value == 0)
					{
						PAYMENT_BASE newBase = null;
						// Picks the concrete payment base class from the payer code; each instance
						// is obtained from the receipt's Apartment.
						switch (this.payment.PhysicalContract.WhoIsPayer.Value)
						{
						case 0:
							newBase = (PAYMENT_PHYSICAL)this.payment.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
							break;
						case 1:
							newBase = (PAYMENT_LIMIT)this.payment.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
							break;
						case 2:
						{
							PAYMENT_GUARANTEE guarantee = (PAYMENT_GUARANTEE)this.payment.Apartment.GetInstance("AKUZ.PAYMENT_GUARANTEE", true);
							guarantee.GuaranteePayLetter.GuaranteeLinkMedservices.Add(newBase);
							newBase = guarantee;
							break;
						}
						case 3:
							newBase = (PAYMENT_COMPANY)this.payment.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
							break;
						}
						newBase.Count.Value = paybase.EventService.ServiceCount.Value;
						// A negative cost on the latest base resets the running paid amount to
						// zero; otherwise it carries forward cost plus previous summary, e.g. 200
						// + 300 = 500.
						if(paybase.Cost.Value < 0)
						{
							newBase.PreviusSummaryCost.Value = 0;

						}
						else
						{
							newBase.PreviusSummaryCost.Value = paybase.Cost.Value + paybase.PreviusSummaryCost.Value;
						}
						// The new base is added to the same service's payment bases before
						// newBase.EventService is read below.
						paybase.EventService.PaymentBases.Add(newBase);
						newBase.MedicalService = paybase.EventService.MedicalService;
						// Remaining amount is the service total minus what has been paid so far;
						// e.g. 1000 - 500 = 500, shown both as the remainder and as the starting
						// entered sum.
						decimal remains = (decimal)newBase.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost) - newBase.PreviusSummaryCost.Value;
						rowCount++;
						StringBuilder stringBuilder = new StringBuilder();
						stringBuilder.Append(paybase.EventService.MedicalService.Name.Value);
						// Only the first entry's date and time go into the row text; the cast to
						// ENTRY_AMBULANCE assumes that entry is of that type.
						if (paybase.EventService.EntryToMedservices.Count > 0)
						{
							stringBuilder.Append(".( Запись на: ");
							stringBuilder.Append(((ENTRY_BASE)paybase.EventService.EntryToMedservices[0]).EntryDate.Date.ToShortDateString() + " " + ((ENTRY_AMBULANCE)paybase.EventService.EntryToMedservices[0]).TimeOrTurn.Value);
							stringBuilder.Append(")");
						}
						else
						{
							stringBuilder.Append(".(Без записи)");
						}
						ListViewItem listViewItem = new ListViewItem(stringBuilder.ToString());
						// These subitems fill columns 1 to 3: service count, total cost and
						// remaining amount.
						listViewItem.SubItems.Add(newBase.EventService.ServiceCount.Value.ToString());
						listViewItem.SubItems.Add(string.Format("{0:C2}", (decimal)newBase.EventService.GetAttribute(EVENT_SERVICE.siaServiceTotalCost)));
						listViewItem.SubItems.Add(string.Format("{0:C2}", remains));
						// Column 4 holds the entered sum, with its decimal value kept in the
						// subitem's Tag.
						ListViewItem.ListViewSubItem listViewSubItem = new ListViewItem.ListViewSubItem(listViewItem, string.Format("{0:C2}", remains));
						listViewSubItem.Tag = remains;
						listViewItem.SubItems.Add(listViewSubItem);
						// Column 4 becomes an editable currency cell once the row is placed in the
						// list view below.
						// Each row starts with its full remaining amount as the entered sum, so
						// the total label first shows everything still owed. CanClose saves
						// whatever cost the Element holds when the form closes.
						listViewItem.Tag = new PartPaymentForm.Element(newBase, remains);
						// Rows start unchecked; CanClose picks rows by amount, not by check state.
						listViewItem.Checked = false;
						if (paybase.EventService.EntryToMedservices.Count > 0)
						{
							// Example: rows 1 and 2 with entries on the same day get keys at 00:01
							// and 00:02 of that day, keeping their collection order.
							sortedList.Add(((ENTRY_BASE)newBase.EventService.EntryToMedservices[0]).EntryDate.Date.AddMinutes((double)rowCount), listViewItem);
						}
						else
						{
							// Rows without an entry are keyed on the current date from
							// LocalConfiguration, so they sort in with entries of that day.
							sortedList.Add(LocalConfiguration.GetDateTime().Date.AddMinutes((double)rowCount), listViewItem);
						}
					}
				}
			}
			// Items enter the list view in key order, which fixes the Index each row's currency
			// cell is attached to.
			foreach (DictionaryEntry dictionaryEntry in sortedList)
			{
				ListViewItem addedItem = this.ServicePaymentlistView.Items.Add((ListViewItem)dictionaryEntry.Value);
				// Column 4 is an editable currency cell, bounded by the remaining amount and zero,
				// so the cashier cannot enter more than is still owed; it starts at that amount,
				// the sum the row's Element holds.
				decimal rowRemains = ((PartPaymentForm.Element)addedItem.Tag).cost;
				this.ServicePaymentlistView.AddCurrencyBoxCell(addedItem.Index, 4, rowRemains, 0m, rowRemains, "{0:C2}");
			}
			// Totals the starting amounts while internalRefresh is still set.
			this.RefreshLimits();
			this.internalRefresh = false;
		}

		/// <summary>
		/// Returns true when any price record of the service matches the contract's cost category,
		/// and the picker date falls within its Date and DateEnd (both compared by day, inclusive).
		/// The record must also allow an installment plan. Returns false when no record qualifies
		/// or there are none. The records are first sorted by Date. Example: a record valid from
		/// day 10 to day 20 with installments allowed and the picker on day 15 gives true.
		/// </summary>
		private bool AllowPartialPayMent(PAYMENT_BASE paybase)
		{
			
			paybase.EventService.MedicalService.PaidServiceCosts.Sort(new LexemList(new ILexem[]
			{
				new Path(PAID_SERVICE_COST.siaDate)
			}));

			for (int i = 0; i < paybase.EventService.MedicalService.PaidServiceCosts.Count; i++)
			{
				if (BaseObject.Equals(((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).CostCategory, ((PAID_SERVICE_CONTRACT)this.payment.PhysicalContract).CostCategory))
				{
					if (((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).Date.Value.Date <= this.CreateDateTimePicker.Value.Date)
					{
						if (((PAID_SERVICE_COST)paybase.EventService.MedicalService.PaidServiceCosts[i]).DateEnd.Value.Date >= this.CreateDateTimePicker.Value.Date)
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
		/// Adds no checks beyond those of the base form.
		/// </summary>
		public override bool IsValid()
		{
			
			return base.IsValid();
		}
		/// <summary>
		/// When data is kept, saves every row whose entered amount is above zero into the receipt.
		/// It totals the amounts and numbers the receipt. Returns false, keeping the form open,
		/// when a guarantee payer has a row without a guarantee letter.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			if (!discardData)
			{
				decimal summa = 0m;
				int paidCount = 0;
				// The receipt is marked with contract type 3 whenever data is kept, before any row
				// is examined.
				this.payment.ContractType.Value = 3;
				foreach (ListViewItem listViewItem in this.ServicePaymentlistView.Items)
				{
					AKUZ.Entities.PAYMENT_BASE pgeneral = ((PartPaymentForm.Element)listViewItem.Tag).pgeneral;
					decimal cost = ((PartPaymentForm.Element)listViewItem.Tag).cost;
					if (cost > 0m)
					{
						// For payer code 2 each paid row's base must be a PAYMENT_GUARANTEE with a
						// letter; otherwise the user is told and closing stops.
						if (this.payment.PhysicalContract.WhoIsPayer.Value == 2 && ((PAYMENT_GUARANTEE)pgeneral).GuaranteePayLetter == null)
						{
							MessageBox.Show("Найдены услуги отсутствующие в гарантийном письме", "Ошибка");
							return false;
						}
						// The base joins the receipt and takes the entered amount, the current
						// user and the current date as its posting date.
						this.payment.PaymentBases.Add(pgeneral);
						pgeneral.Cost.Value = cost;
						summa += pgeneral.Cost.Value;
						pgeneral.Users = LocalConfiguration.CurrentUser;
						
						pgeneral.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
						paidCount++;
					}
				}
				// With no paid row the close becomes a discard and the receipt is dropped, so no
				// number is generated.
				if (paidCount == 0)
				{
					discardData = true;
					this.payment = null;
				}
				else
				{
					// The number comes from GEN_NUMBERS under a key built from the main LPU code;
					// the receipt cost is the sum of the row amounts, e.g. 300 + 200 = 500.
					this.payment.PaymentNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.CONTRACT_PAYMENT", "PayMent_" + LocalConfiguration.LpuMain.LpuCode.Value, null);
					this.payment.Cost.Value = summa;
				}
			}
			return base.CanClose(discardData);
		}
		/// <summary>
		/// Copies a date the user picks into the receipt's CreateDate and marks the form dirty;
		/// values set by RefreshNoDbcControls are ignored through internalRefresh.
		/// </summary>
		private void CreateDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			if (!this.internalRefresh)
			{
				this.payment.CreateDate.Value = this.CreateDateTimePicker.Value;
				this.SetDirty();
			}
		}
		/// <summary>
		/// Sums every row's Element cost into the total label and keeps the decimal in the label's
		/// Tag; with no rows the label shows zero.
		/// </summary>
		private void RefreshLimits()
		{
			this.CostContractLabel.Text = string.Format("{0:C2}", 0);
			decimal total = 0m;
			foreach (object obj in this.ServicePaymentlistView.Items)
			{
				PartPaymentForm.Element element = (PartPaymentForm.Element)((ListViewItem)obj).Tag;
				total += element.cost;
			}
			this.CostContractLabel.Text = string.Format("{0:C2}", total);
			this.CostContractLabel.Tag = total;
		}
		/// <summary>
		/// Runs when an edited amount in a currency cell is confirmed; tag carries the decimal
		/// value, which replaces the row's Element cost before the total is recomputed.
		/// </summary>
		private void ServicePaymentlistView_ChangeOk(ListViewItem item, object tag)
		{
			PartPaymentForm.Element element = (PartPaymentForm.Element)item.Tag;
			element.cost = (decimal)tag;
			item.Tag = element;
			this.SetDirty();
			this.RefreshLimits();
		}
		/// <summary>
		/// Disposes the designer components when disposing, then lets the base form release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates and lays out the controls: title and date labels, the date picker wired to its
		/// ValueChanged handler, a five-column details list view and the total label. Minimum and
		/// maximum size are equal, so the form stays at 630 by 425.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.CostContractLabel = new System.Windows.Forms.Label();
			this.ServicePaymentlistView = new VCLib.WinForms.Controls.ListViewEx();
			this.Наименование = new System.Windows.Forms.ColumnHeader();
			this.Количество = new System.Windows.Forms.ColumnHeader();
			this.Стоимость = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.CreateDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.NameLabel = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 402);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(108, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Всего по квитанции";
			this.CostContractLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.CostContractLabel.AutoSize = true;
			this.CostContractLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.CostContractLabel.Location = new System.Drawing.Point(117, 402);
			this.CostContractLabel.Name = "CostContractLabel";
			this.CostContractLabel.Size = new System.Drawing.Size(41, 13);
			this.CostContractLabel.TabIndex = 5;
			this.CostContractLabel.Text = "label4";
			this.ServicePaymentlistView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.ServicePaymentlistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ServicePaymentlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.Наименование,
				this.Количество,
				this.Стоимость,
				this.columnHeader1,
				this.columnHeader2
			});
			this.ServicePaymentlistView.FullRowSelect = true;
			this.ServicePaymentlistView.GridLines = true;
			this.ServicePaymentlistView.HideSelection = false;
			this.ServicePaymentlistView.Location = new System.Drawing.Point(8, 54);
			this.ServicePaymentlistView.MultiSelect = false;
			this.ServicePaymentlistView.Name = "ServicePaymentlistView";
			this.ServicePaymentlistView.Size = new System.Drawing.Size(619, 343);
			this.ServicePaymentlistView.TabIndex = 6;
			this.ServicePaymentlistView.UseCompatibleStateImageBehavior = false;
			this.ServicePaymentlistView.View = System.Windows.Forms.View.Details;
			this.Наименование.Text = "Наименование";
			this.Наименование.Width = 151;
			this.Количество.Text = "Количество";
			this.Количество.Width = 98;
			this.Стоимость.Text = "Стоимость";
			this.Стоимость.Width = 158;
			this.columnHeader1.Text = "Остаток";
			this.columnHeader1.Width = 79;
			this.columnHeader2.Text = "Внесено в кассу";
			this.columnHeader2.Width = 115;
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Дата создания квитанции";
			this.CreateDateTimePicker.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.CreateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.CreateDateTimePicker.Location = new System.Drawing.Point(152, 28);
			this.CreateDateTimePicker.Name = "CreateDateTimePicker";
			this.CreateDateTimePicker.Size = new System.Drawing.Size(140, 20);
			this.CreateDateTimePicker.TabIndex = 8;
			this.CreateDateTimePicker.ValueChanged += new System.EventHandler(this.CreateDateTimePicker_ValueChanged);
			this.NameLabel.AutoSize = true;
			this.NameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			this.NameLabel.Location = new System.Drawing.Point(6, 9);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(233, 13);
			this.NameLabel.TabIndex = 7;
			this.NameLabel.Text = "Частичная оплата медицинских услуг";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.CreateDateTimePicker);
			base.Controls.Add(this.NameLabel);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.ServicePaymentlistView);
			base.Controls.Add(this.CostContractLabel);
			base.Controls.Add(this.label2);
			this.MaximumSize = new System.Drawing.Size(630, 425);
			this.MinimumSize = new System.Drawing.Size(630, 425);
			base.Name = "PartPaymentForm";
			base.Size = new System.Drawing.Size(630, 425);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		/// <summary>
		/// Pairs a row's pending payment base with the amount to pay on it: set to the remaining
		/// sum when the row is built, replaced by ChangeOk, summed by RefreshLimits and saved by
		/// CanClose.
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
	}
}
