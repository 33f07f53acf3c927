/*
 * A user-control form that manages the paid-service contracts of one ambulance event and the
 * services billed under them. It lets the user pick, create, edit and delete a contract and shows
 * the chosen contract's services in a grid. Services can be added singly, in batches or from
 * templates, and can be merged into one visit or split apart. Each added service gets a payment
 * base that matches the contract's payer kind and, where it applies, a referral route record. It
 * also books appointments and runs printing, payment posting and certificate forms. The field
 * selectedContract holds the current contract, and most edits work on a clone of the event, merge
 * it back, mark the form dirty and call RefreshData, which rebuilds the combo box, the grid and
 * the payment panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VCLib.Client;
using VCLib.Common;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Validations;
using PriteTra.Common.Fields;
using System.Drawing;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using System.Text;
using AKUZ.Client.Properties;
using AKUZ.Processes;
using PriteTra.Common.Collections;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using AKUZ.Common.Collections;
using VCLib.Extensions.DataRow;
using VCLib.Reporting.UI;
using VCLib.Common.Collections;
using PriteTra.Controls.SimpleControls;

namespace AKUZ.Client
{
	/// <summary>
	/// Hosts the contract and service editing for the AMBULANCE_EVENT bound as the form's data
	/// object. Fetched state, such as payment bases and relationships, is read straight from the
	/// entities, so the paths listed in GetRequiredAttributes must cover what the grid and panels
	/// read.
	/// </summary>
	public class PaidServicesAmbulanceEventFormNew : AKUZDataForm
	{
		GroupBox EntryGroupBox;
		private SmartListView EntryToServicelistView;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader9;
		private Button NewContractButton;
		private ComboBox ContractsComboBox;
		private Button ContractPropButton;
		private GroupBox ContractGroupBox;
		private Label label9;
		private Label label5;
		private Button Deletebutton;
		private GroupBox groupBox1;
		private SmartDataGridView ServicesGridView;
		private LinkLabel AddServiceLabel;
		System.ComponentModel.IContainer components;
		/// <summary>
		/// The contract passed to a constructor. It is resolved once, on the first RefreshData,
		/// into the matching child of the event's PhysicalContracts.
		/// </summary>
		AKUZ.Entities.PHYSICAL_CONTRACT preContract;
		/// <summary>
		/// The contract the whole form works on. It is null until one is picked or created, and the
		/// grid, payment panel and most handlers return early or show a warning while it is null.
		/// </summary>
		AKUZ.Entities.PHYSICAL_CONTRACT selectedContract;
		/// <summary>
		/// Set while RefreshData fills the combo box. Setting SelectedIndex raises
		/// SelectedIndexChanged, and without this guard the handler would call RefreshData again
		/// from inside itself.
		/// </summary>
		bool internalRefresh = false;
		private LinkLabel DiscountLabel;
		private Label TotalCostTextBox;
		private Label DiscountSumDbcTextBox;
		private Button Printbutton;
		private ContextMenuStrip ServiceMenuStrip;
		private ToolStripMenuItem MergeMenuItem;
		/// <summary>
		/// The grid row chosen as the merge target when the context menu opens with several rows
		/// selected. MergeMenuItem_Click reads it.
		/// </summary>
		AKUZ.Entities.EVENT_SERVICE contextMenuService = null;
		private ToolStripMenuItem UnmergeMenuItem;
		/// <summary>
		/// Raised by the unmerge and merge helpers when they change anything. The menu handlers
		/// reset it first and refresh in their finally block only when it is set.
		/// </summary>
		bool hasChanged = false;
		private LinkLabel AddIncludeServicelinkLabel;
		private LinkLabel AddTemplateLinkLabel;
		private Label CostIsContractLabel;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewLinkColumn Column3;
		private DataGridViewLinkColumn Column5;
		private Panel MainPaymentgroupBox;
		private Button Receptionbutton;
		private Button AddNotebutton;

		/// <summary>
		/// Casts the bound data object, so it is only valid once the base form has a data object at
		/// its path.
		/// </summary>
		private AKUZ.Entities.AMBULANCE_EVENT AmbulanceEvent
		{
			get { return (AKUZ.Entities.AMBULANCE_EVENT)base.DataObjectAtPath; }
		}

		/// <summary>
		/// Lets the close-date check and the preContract lookup in RefreshData run only on the
		/// first refresh, because later refreshes must keep the user's own selection.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// The contract is taken from the service's Contract. Resolving it against the event's list
		/// is left to RefreshData, because the bound event is not available in the constructor.
		/// </summary>
		public PaidServicesAmbulanceEventFormNew(AKUZ.Entities.EVENT_SERVICE selected_object)
		{
			InitializeComponent();
			if (selected_object != null)
			{
				preContract = (AKUZ.Entities.PHYSICAL_CONTRACT)selected_object.Contract;
			}
		}

		/// <summary>
		/// A null contract leaves preContract null, so the first refresh selects no contract.
		/// </summary>
		public PaidServicesAmbulanceEventFormNew(AKUZ.Entities.PHYSICAL_CONTRACT selected_object)
		{
			InitializeComponent();
			if (selected_object != null)
			{
				preContract = selected_object;
			}
		}

		/// <summary>
		/// Matches on ContractID and not on reference, because the passed contract may be a
		/// different instance, for example the Tag of a combo item or an object from another form.
		/// If nothing matches, or the argument is null, selectedContract stays null.
		/// </summary>
		void GetSelectContract(AKUZ.Entities.PHYSICAL_CONTRACT preSelectedContract)
		{
			selectedContract = null;
			if (preSelectedContract != null)
			{
				foreach (AKUZ.Entities.PHYSICAL_CONTRACT contract in AmbulanceEvent.PhysicalContracts)
				{
					if (Equals(contract.ContractID.Value, preSelectedContract.ContractID.Value))
					{
						selectedContract = contract;
						FetchContractAttributes();
						break;
					}
				}
			}
		}

		/// <summary>
		/// The "PaidService" context selects which validation rules the base form's IsValid applies
		/// to this form.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.ValidationContext = new ValidationContext() { Context = "PaidService" };
		}

		#region Атрибуты для загрузки

		/// <summary>
		/// Extends the base list with every attribute path the form reads without fetching. These
		/// cover dates, costs, included services, payment bases, entries, relationships, and the
		/// contracts with their guarantee letters, payments and policy limits. A reader added
		/// elsewhere in the file that touches a path not listed here will hit unfetched data.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			ret.Add(new Path(EVENT_BASE.siaEventDate));
			ret.Add(new Path(EVENT_BASE.siaCloseDate));
			ret.Add(new Path(AMBULANCE_EVENT.siaContractCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipMedicalService + MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
			ret.Add(new Path(AMBULANCE_EVENT.siaDiscountSize));

			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicEntryToMedservices + ENTRY_BASE.siaEntryDate));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicEntryToMedservices + ENTRY_AMBULANCE.siaNumber));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicEntryToMedservices + ENTRY_AMBULANCE.siaTimeOrTurn));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicEntryToMedservices + ENTRY_BASE.sipResource + BaseObject.SSDisplayName));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicEventServiceParameters + EVENT_SERVICE_PARAMETER.sipMedicalService + Step.All));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicIncludedEventServices + EVENT_SERVICE.sipMedicalService + Step.All));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicIncludedEventServices + EVENT_SERVICE.siaCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicIncludedEventServices + EVENT_SERVICE.sicPaymentBases + PAYMENT_BASE.siaCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicPaymentBases + PAYMENT_BASE.siaCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicIncludedEventServices + EVENT_SERVICE.siaServiceCount));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicIncludedEventServices + EVENT_SERVICE.siaAnalisisTemplate));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipMedicalService + MEDICAL_SERVICE.siaName));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipMedicalService + Step.SSDisplayName));

			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.silEventServiceResult + EVENT_SERVICE_RESULT.sichStatus));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipBaseEventService + EVENT_SERVICE.siaAnalisisTemplate));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipBaseEventService + EVENT_SERVICE.siaServiceCount));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipBaseEventService + EVENT_SERVICE.siaCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipBaseEventService + EVENT_SERVICE.siaCostD));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipBaseEventService + EVENT_SERVICE.siaCoefficient));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sipBaseEventService + EVENT_SERVICE.sipMedicalService));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicServiceRelationShips + SERVICE_RELATION_SHIPS.sichRelationshipType));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicServiceRelationShips + SERVICE_RELATION_SHIPS.sipMedicalRecord));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.siaIsPreService));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicPaymentBases + new StepAs("AKUZ.PAYMENT_GUARANTEE") + PAYMENT_GUARANTEE.sipGuaranteePayLetter + GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices));
			ret.Add(new Path(AMBULANCE_EVENT.sicEventServices + EVENT_SERVICE.sicPaymentBases + new StepAs("AKUZ.PAYMENT_LIMIT") + PAYMENT_LIMIT.sipPolicy + POLICY.sicPaymentLimits));
			ret.Add(new Path(AMBULANCE_EVENT.sipAmbulanceCard + AMBULANCE_CARD.sipPatient));
			ret.Add(new Path(AMBULANCE_EVENT.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipDmsPolicy + DMS_POLICY.sipDmsContract));

			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + BaseObject.SSDisplayName));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipContract + BaseObject.SSDisplayName));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipPost + RESOURCE.sipDivision));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + CONTRACT.siaContractDate));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.siaCostContract));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.siaTotalCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.siaTotalPaidCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sichWhoIsPayer));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.siaDiscountSize));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.siaContractLimit));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipContract + new StepAs("AKUZ.DMS_CONTRACT") + BaseObject.SSDisplayName));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipContract + new StepAs("AKUZ.ORG_CONTRACT") + BaseObject.SSDisplayName));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipAmbulanceEvent));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.sipMedicalService + MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipAmbulanceEvent + AMBULANCE_EVENT.sipAmbulanceCard + AMBULANCE_CARD.sipPatient));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.siaIsPaidService));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.siaIsPreService));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.sicPaymentBases));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.silEventServiceResult + EVENT_SERVICE_RESULT.sichStatus));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.sicServiceRelationShips));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.siaCreateDate));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.siaPayLimit));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.siaExternalLimit));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.siaFinishDate));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices + PAYMENT_BASE.sipMedicalService + MEDICAL_SERVICE.silAnalysisMedicalServiceLink + ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices + PAYMENT_BASE.sipEventService));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sipCostCategory + COST_CATEGORY.siaCostCategoryID));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PAID_SERVICE_CONTRACT.sipCostCategory + BaseObject.SSDisplayName));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices + PAYMENT_BASE.siaCount));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices + PAYMENT_GUARANTEE.siaAnalisysTemplate));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicGuaranteePayLetters + GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices + PAYMENT_GUARANTEE.siaParametersList));

			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicContractPayments + CONTRACT_PAYMENT.sicPaymentBases + PAYMENT_BASE.siaCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicContractPayments + CONTRACT_PAYMENT.sicPaymentBases + PAYMENT_BASE.siaCount));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicContractPayments + CONTRACT_PAYMENT.siaCost));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sicContractPayments + CONTRACT_PAYMENT.siaCreateDate));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipPolicy + new StepAs("AKUZ.DMS_POLICY") + DMS_POLICY.siaLimit));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipPolicy + new StepAs("AKUZ.DMS_POLICY") + DMS_POLICY.siaLimitRemains));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipPolicy + new StepAs("AKUZ.DMS_POLICY") + POLICY.sicPaymentLimits + PAYMENT_BASE.sipContractPayment));
			ret.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts + PHYSICAL_CONTRACT.sipPolicy + new StepAs("AKUZ.DMS_POLICY") + POLICY.sicPaymentLimits + PAYMENT_BASE.sipEventService + EVENT_SERVICE.sipContract));

			return ret;
		}

		#endregion

		private void FetchContractAttributes()
		{
		}

		/// <summary>
		/// Rebuilds the contract combo box and the services grid, hands off to the base refresh,
		/// then rebuilds the payment panel. The panel step comes after base.RefreshData so it shows
		/// the contract's freshly computed totals.
		/// </summary>
		public override void RefreshData()
		{
			if (firstRefresh)
			{
				// When the event's close date is today or earlier, the services group box, with
				// its add links and grid, is disabled. A close date set for tomorrow leaves it
				// enabled.
				if (!AmbulanceEvent.CloseDate.IsNull)
				{
					if (AmbulanceEvent.CloseDate.Date <= LocalConfiguration.GetDateTime().Date)
					{
						groupBox1.Enabled = false;
					}
				}
				GetSelectContract(preContract);
				firstRefresh = false;
			}

			// When the module setting is on, an event without a close date gets one derived from
			// the selected contract on each refresh (see AutoCloseContracts).
			if (PaidServicesClientModule.AutoCloseContract)
			{
				AutoCloseContracts();
			}

			// The discount link is disabled when the discount module is not loaded. It is never
			// enabled again here, since the designer's initial state is the only thing that sets
			// it on.
			if (!DiscountClientModule.IsLoaded())
			{
				DiscountLabel.Enabled = false;
			}

			try
			{
				// The try/finally makes sure internalRefresh is cleared even if building a combo
				// item throws, so the selection handler does not stay muted.
				internalRefresh = true;

				int selIndex = -1;
				// Each contract item shows its display name and payer kind, then the parent
				// contract in parentheses and the cost category when present. The entity itself is
				// the item's Tag.
				ContractsComboBox.Items.Clear();
				foreach (AKUZ.Entities.PHYSICAL_CONTRACT contract in AmbulanceEvent.PhysicalContracts)
				{
					StringBuilder infoStr = new StringBuilder();

					infoStr.Append(contract.DisplayName);
					infoStr.Append(" " + contract.WhoIsPayer.ToString());
					if (contract.Contract != null)
					{
						infoStr.Append(" (");
						infoStr.Append(contract.Contract.DisplayName);
						infoStr.Append(")");
					}
					if (contract.CostCategory != null)
					{
						infoStr.Append(" Ценовая категория: " + contract.CostCategory.DisplayName);
					}

					ComboItem comboItem = new ComboItem(infoStr.ToString(), contract);
					int ndx = ContractsComboBox.Items.Add(comboItem);
					// The selected contract is matched by entity equality, so selIndex ends as
					// that contract's position, or -1 when no contract is selected and the combo
					// box is cleared.
					if (selectedContract != null && BaseObject.Equals(selectedContract, contract))
					{
						selIndex = ndx;

						// A contract with nothing paid yet (CostContract is 0) keeps the batch-add
						// link enabled. Once any amount is paid, the label shows the paid sum with
						// currency formatting followed by the payer kind, and batch adding is
						// disabled.
						if (selectedContract.CostContract.Value == 0)
						{
							CostIsContractLabel.Text = "Оплачено 0 руб.";
							AddIncludeServicelinkLabel.Enabled = true;
						}
						else
						{
							StringBuilder costLabel = new StringBuilder();
							costLabel.Append("Оплачено ");
							costLabel.Append(string.Format("{0:C2}", selectedContract.CostContract.Value));
							costLabel.Append(selectedContract.WhoIsPayer.ToString());
							CostIsContractLabel.Text = costLabel.ToString();

							AddIncludeServicelinkLabel.Enabled = false;
						}

						// The posting button is re-enabled per payer kind. Physical payers need
						// the module flag, limit payers need a positive contract limit, and
						// company payers never enable it. Receptionbutton_Click repeats the same
						// tests.
						Receptionbutton.Enabled = false;
						switch (selectedContract.WhoIsPayer.Value)
						{
							case (int)AKUZ.Entities.WhoIsPayer.Physical:
								if (PaidServicesClientModule.EnableFisOplataFromDoctor)
								{
									Receptionbutton.Enabled = true;
								}
								break;
							case (int)AKUZ.Entities.WhoIsPayer.Limit:
								if ((decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)) > 0)
								{
									Receptionbutton.Enabled = true;
								}
								break;
							// Guarantee contracts need a positive total and a positive limit that
							// covers it. For example, a total of 3000 against a limit of 5000
							// enables the button, while a total of 6000 does not.
							case (int)AKUZ.Entities.WhoIsPayer.Guarantee:
								decimal TotalPaidCost = (decimal)selectedContract.GetAttribute(PAID_SERVICE_CONTRACT.siaTotalCost);
								decimal ContractLimit = (decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit));
								if (TotalPaidCost > 0 && ContractLimit > 0 && 0 <= ContractLimit - TotalPaidCost)
								{
									Receptionbutton.Enabled = true;
								}
								break;
							case (int)AKUZ.Entities.WhoIsPayer.Company:
								break;
							default:
								break;
						}
					}
				}


				// Setting the index here would re-enter RefreshData through the selection handler
				// if internalRefresh were not set.
				ContractsComboBox.SelectedIndex = selIndex;
				RefreshServicesGridView();
			}
			finally
			{
				internalRefresh = false;
			}
			base.RefreshData();
			RefreshMainPaymentgroupBox();
		}

		public override string Caption
		{
			get { return "Случай обращения по договору"; }
		}

		/// <summary>
		/// Sets the event's close date to the day after the contract date, with the time part
		/// dropped, and only when the close date is still empty. A contract dated on day D closes
		/// the event on day D+1.
		/// </summary>
		void AutoCloseContracts()
		{
            if (selectedContract != null && selectedContract.AmbulanceEvent.CloseDate.IsNull)
            {
                selectedContract.AmbulanceEvent.CloseDate.Value = ((DateTime)selectedContract.ContractDate.Value).Date.AddDays(1);
            }
		}

		/// <summary>
		/// Replaces the payment summary panel with one built for the selected contract's payer
		/// kind. Each panel shows the contract total and a remainder computed differently per kind,
		/// and the contract total and discount labels are updated as well.
		/// </summary>
		void RefreshMainPaymentgroupBox()
		{
			// Disposing a child control removes it from its parent's Controls collection, so the
			// loop always disposes index 0 until the panel is empty.
			while (MainPaymentgroupBox.Controls.Count > 0)
			{
				MainPaymentgroupBox.Controls[0].Dispose();
			}
			// With no selected contract the panel stays empty, and the total and discount labels
			// keep their previous text.
			if (selectedContract == null)
			{
				return;
			}
            // Both totals are computed contract attributes fetched through the paths in
            // GetRequiredAttributes. TotalCost is the contract's service total, and TotalPaidCost
            // is the amount already paid.
            decimal TotalPaidCost = (decimal)selectedContract.GetAttribute(PAID_SERVICE_CONTRACT.siaTotalCost);
            decimal AlreadyPaidcost = (decimal)selectedContract.GetAttribute(PHYSICAL_CONTRACT.siaTotalPaidCost);
			Control newPanel = null;
			switch (selectedContract.WhoIsPayer.Value)
			{
				case (int)AKUZ.Entities.WhoIsPayer.Physical:
					newPanel = new PhysicalControl();
					((PhysicalControl)newPanel).ContractCostlabel.Text = string.Format("{0:C2}", TotalPaidCost);
					((PhysicalControl)newPanel).Ostatoklabel.Text = string.Format("{0:C2}", selectedContract.CostContract.Value);
					break;
				// For limit payers the remainder is the total minus the paid amount; a total of
				// 1000 with 400 paid shows 600. The policy's overall limit comes from the
				// contract's DMS policy.
				case (int)AKUZ.Entities.WhoIsPayer.Limit:
					newPanel = new LimitControl();
					((LimitControl)newPanel).ContractCostlabel.Text = string.Format("{0:C2}", TotalPaidCost);
					((LimitControl)newPanel).Ostatoklabel.Text = string.Format("{0:C2}", TotalPaidCost - selectedContract.CostContract.Value);
					((LimitControl)newPanel).LimitOstatok.Text = string.Format("{0:C2}", selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)));
					((LimitControl)newPanel).AllLimitLabel.Text = string.Format("{0:C2}", ((DMS_POLICY)selectedContract.Policy).Limit.Value);
					break;
				// For guarantee payers the link label text depends on the contract limit. A limit
				// of -1 and a limit of 0 both show a zero overall limit, each with its own
				// message, and any other value shows that limit.
				case (int)AKUZ.Entities.WhoIsPayer.Guarantee:
					newPanel = new GuatranteeControl();
					decimal ContractLimit = (decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit));
					if (ContractLimit == -1)
					{
						((GuatranteeControl)newPanel).GuaranteePaylinkLabel.Text = "Нет гарантийного письма. Добавить?";
						((GuatranteeControl)newPanel).AllGuaranteeLimitLabel.Text = string.Format("{0:C2}", 0);
					}
					else if (ContractLimit == 0)
					{
						((GuatranteeControl)newPanel).GuaranteePaylinkLabel.Text = "Гарантийное письмо без лимита оплаты";
						((GuatranteeControl)newPanel).AllGuaranteeLimitLabel.Text = string.Format("{0:C2}", 0);
					}
					else
					{
						((GuatranteeControl)newPanel).GuaranteePaylinkLabel.Text = "Лимит оплаты: " + ContractLimit.ToString("#.##") + " рублей.";
						((GuatranteeControl)newPanel).AllGuaranteeLimitLabel.Text = string.Format("{0:C2}", (decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)));
					}

					((GuatranteeControl)newPanel).GuaranteePaylinkLabel.LinkClicked += linkLabel1_LinkClicked;
					((GuatranteeControl)newPanel).ContractCostlabel.Text = string.Format("{0:C2}", TotalPaidCost);
					// Only a positive limit produces a remainder, computed as limit minus amount
					// already paid; a limit of 5000 with 1200 paid shows 3800. A limit of 0 or -1
					// shows zero.
					if (ContractLimit > 0)
					{
						decimal rest = (decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)) - AlreadyPaidcost;
						((GuatranteeControl)newPanel).Ostatoklabel.Text = string.Format("{0:C2}", rest);
					}
					else
					{
						((GuatranteeControl)newPanel).Ostatoklabel.Text = string.Format("{0:C2}", 0);
					}

					break;
				case (int)AKUZ.Entities.WhoIsPayer.Company:
					newPanel = new CompanyControl();
					((CompanyControl)newPanel).ContractCostlabel.Text = string.Format("{0:C2}", TotalPaidCost);
					((CompanyControl)newPanel).Ostatoklabel.Text = string.Format("{0:C2}", selectedContract.CostContract.Value);
					break;
				default:
					break;
			}
			// The new panel fills the host, which has a fixed minimum size from the designer.
			newPanel.Dock = DockStyle.Fill;
			MainPaymentgroupBox.Controls.Add(newPanel);
			MainPaymentgroupBox.Refresh();

			TotalCostTextBox.Text = string.Format("{0:C2}", TotalPaidCost);
			DiscountSumDbcTextBox.Text = string.Format("{0:C2}", (decimal)selectedContract.GetAttribute(new Path(PAID_SERVICE_CONTRACT.siaDiscountSize)));
		}

		/// <summary>
		/// Cancel returns false without saving. OK saves through base.DoSave and returns its result,
		/// so callers go on only when the save succeeded.
		/// </summary>
		bool ShowSaveDialog()
		{
			if (DialogResult.Cancel == MessageBox.Show("Договор необходимо сохранить в базе МО.Продолжить?", "Подтверждение", MessageBoxButtons.OKCancel))
			{
				return false;
			}
			return base.DoSave();
		}

		/// <summary>
		/// User selection switches the contract by resolving the chosen item's Tag and then
		/// rebuilding everything. Selection changes made by RefreshData itself are ignored through
		/// internalRefresh.
		/// </summary>
		private void ContractsComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!internalRefresh)
			{
				ComboItem ci = (ComboItem)ContractsComboBox.SelectedItem;
				if (ci != null)
				{
					GetSelectContract((AKUZ.Entities.PHYSICAL_CONTRACT)ci.Tag);
				}
				RefreshData();
			}
		}

		/// <summary>
		/// Creates a new contract on the event from a contract template, filling in dates, number,
		/// cost category and responsible physician. The new contract then becomes the selection.
		/// </summary>
		private void NewContractBbutton_Click(object sender, EventArgs e)
		{
			AKUZ.Entities.CONTRACT_TEMPLATE ct;

			Query query = new Query(AKUZ.Entities.CONTRACT_TEMPLATE._Entity);
			query.Condition = new Criterion(AKUZ.Entities.CONTRACT_TEMPLATE.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
			query.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE.siaNumberNameFormat);
			query.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE.siaNumberDisplayFormat);
			query.ReturnAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE.siaDurationOfTreaty);
			// Top = 2 is enough to tell whether exactly one template exists for the local clinic.
			// With exactly one, it is used silently; with none or several, the user chooses from a
			// list.
			query.Top = 2;
			QueryResult qr = query.Run();

			if (qr.Count == 1)
			{
				ct = (CONTRACT_TEMPLATE)qr[0];
			}
			else
			{
				// The picker filters templates by name and by the local clinic. It fetches the
				// number formats and duration needed below. Closing it without a template aborts
				// and adds no contract.
				StandardListFormParameters slfp = new StandardListFormParameters();

				slfp.Entity = AKUZ.Entities.CONTRACT_TEMPLATE._Entity;
				slfp.ShowFilterBar = false;
				slfp.Context = this.Context;
				Criteria crit = new Criteria();
				crit.Add(new Criterion(new Path(AKUZ.Entities.CONTRACT_TEMPLATE.siaTemplateName), new ConstOperand("Неправильный"), true));
				crit.Add(new Criterion(AKUZ.Entities.CONTRACT_TEMPLATE.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

				slfp.HiddenFilterLexem = crit;
				slfp.FetchAttributes = new PathsCollection();
				slfp.FetchAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE.siaNumberNameFormat);
				slfp.FetchAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE.siaNumberDisplayFormat);
				slfp.FetchAttributes.Add(AKUZ.Entities.CONTRACT_TEMPLATE.siaDurationOfTreaty);

				object obj = OpenListProcess.OpenListModal(slfp);
				if ((ct = obj as AKUZ.Entities.CONTRACT_TEMPLATE) == null)
				{
					return;
				}
			}



			// Contract and start date are today's date from the configuration clock.
			DateTime NowDate = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			AKUZ.Entities.PHYSICAL_CONTRACT newContract = (AKUZ.Entities.PHYSICAL_CONTRACT)AmbulanceEvent.PhysicalContracts.AddNewChild();
			newContract.LpuMain = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(newContract.Apartment);
			newContract.ContractDate.Value = NowDate;
			newContract.StartDate.Value = NowDate;
			// A duration of N days gives a finish date N-1 days after the start, so both ends are
			// included. A 30-day template started on day D finishes on day D+29, and a zero or
			// negative duration leaves the finish date empty.
			if (ct.DurationOfTreaty.Value > 0)
			{
				newContract.FinishDate.Value = NowDate.AddDays(ct.DurationOfTreaty.Value - 1);
			}
			newContract.ContractTemplate = ct;
			if (PaidServicesClientModule.CostCategory != null)
			{
				newContract.CostCategory = PaidServicesClientModule.CostCategory;
			}
			if (PaidServicesClientModule.Responsible_physician != null)
			{
				newContract.Post = PaidServicesClientModule.Responsible_physician;
			}

			// The number is generated from the template's formats and the clinic code, and then
			// "/" plus the clinic code is appended. Receptionbutton_Click passes only the part
			// before the first '/' to the payment form.
			newContract.Number.Value = GEN_NUMBERS.GenerateFormatNumber(EVENT_SERVICE._Entity,
												ct.NumberNameFormat.Value, ct.NumberDisplayFormat.Value
												, NowDate, LocalConfiguration.LpuMain.Code.Value);

			newContract.Number.Value += "/" + LocalConfiguration.LpuMain.Code.Value;

			// This temporary combo item is replaced when RefreshData below clears and refills the
			// list, and the new contract is re-selected there through selectedContract.
			StringBuilder infoStr = new StringBuilder();
			infoStr.Append(newContract.DisplayName);
			infoStr.Append(" / средства граждан");
			ComboItem comboItem = new ComboItem(infoStr.ToString(), newContract);
			ContractsComboBox.Items.Add(comboItem);

			ContractsComboBox.SelectedIndex = 0;
			ContractsComboBox.Refresh();
			// Assigning selectedContract directly, rather than through GetSelectContract, works
			// because the contract already is a child of the event's PhysicalContracts.
			selectedContract = newContract;
			SetDirty();
			FetchContractAttributes();
			RefreshData();
		}

		#region Услуги по договору

		private void EventServiceAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if (selectedContract == null)
			{
				MessageBox.Show("Выберите договор.", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			List<Guid> AddedMedicalService = new List<Guid>();
			foreach (EVENT_SERVICE eservice in selectedContract.EventServices)
			{
				AddedMedicalService.Add(eservice.MedicalService.MedicalServiceID.Value);
			}
			Criteria crit = new Criteria();
			if (AddedMedicalService.Count > 0)
			{
				Path pathdmr = new Path(MEDICAL_SERVICE.siaMedicalServiceID);
				LexemList dmrStream = new LexemList();
				dmrStream.Add(new ConstOperand(AddedMedicalService.ToArray()));
				Criterion criterion = new Criterion(pathdmr, dmrStream, CriterionOperator.In, true);
				crit.Add(criterion);
			}
			crit.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(selectedContract.StartDate.Value, selectedContract));
			StandardListFormParameters slfp = new StandardListFormParameters();

			slfp.Entity = MEDICAL_SERVICE._Entity;
			slfp.HiddenFilterLexem = crit;
			slfp.MultiSelect = true;
			slfp.Context = this.Context;
			slfp.FetchAttributes = new PathsCollection();
			slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
			slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
			slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices + RESOURCE_SERVICE.sipResource + RESOURCE.sipSpeciality + BaseObject.SSDisplayName));
			slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices + RESOURCE_SERVICE.sipResource + RESOURCE.sipSpeciality + SPECIALITY.siaName));
			slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices + RESOURCE_SERVICE.sipResource + RESOURCE.sipSpeciality + SPECIALITY.siaCode));
			object obj = OpenListProcess.Run(slfp, true);
			if (obj != null)
			{
				QueryResult qr = obj as QueryResult;
				if (qr == null)
				{
					qr = new QueryResult();
					qr.Add((BaseObject)obj);
				}

				AKUZ.Entities.AMBULANCE_EVENT ae = (AKUZ.Entities.AMBULANCE_EVENT)AmbulanceEvent.Clone();
				foreach (AKUZ.Entities.MEDICAL_SERVICE mservice in qr)
				{
					AKUZ.Entities.EVENT_SERVICE es = (AKUZ.Entities.EVENT_SERVICE)ae.EventServices.AddNewChild();
					es.AmbulanceEvent = ae;
					es.MedicalService = mservice;
					es.Cost.Value = mservice.GetCurrentCost(selectedContract.StartDate.Value
									, selectedContract.CostCategory.CostCategoryID.Value
									, AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value);
					es.CostD.Value = es.Cost.Value;
					selectedContract.EventServices.Add(es);
				}
				SetDirty();
				RefreshData();
			}

		}

		private void EventServiceAkuzListView_OnAdded(object sender, DbcListViewEventArgs e)
		{

		}

		#region Печатная часть

		/// <summary>
		/// Prints the selected contract's documents. Unsaved changes must be saved first, and the
		/// user then picks template files, which are generated and opened.
		/// </summary>
		private void PrintTalonButton_Click(object sender, EventArgs e)
		{
			if (selectedContract == null)
			{
				MessageBox.Show("Выберите договор.", "Печать документов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The print process reads the contract from the database, so a dirty form must be
			// saved first. Declining the save dialog cancels printing.
			if (IsDirty)
			{
				if (!ShowSaveDialog())
				{
					return;
				}
			}

			// The template-file attributes the print form and the generator need are added and
			// fetched before the process opens.
			selectedContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles + CONTRACT_TEMPLATE_FILE.sichDocType));
			selectedContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles + FILE.siaFileDescription));
			selectedContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles + CONTRACT_TEMPLATE_FILE.sipReportFileFormat + ReportFileFormat.siaName));
			selectedContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles + FILE.siaName));
			selectedContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles + CONTRACT_TEMPLATE_FILE.siaPriority));
			selectedContract.Fetch(true);
			// The print form returns the contract with a Print flag on each template file, or null
			// when it is cancelled.
			VCLib.Common.Process PrintProcess = OpenFormProcess.Create(selectedContract, true, "print_contract_files", this);
			var result = PrintProcess.Run();
			PHYSICAL_CONTRACT retCon = result[PrintProcess] as PHYSICAL_CONTRACT;
			if (retCon != null)
			{
				QueryResult qr = new QueryResult();
				ChildList peList = (ChildList)retCon.GetAttribute(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles));
				// Only files flagged for printing are collected. If none are flagged, nothing is
				// generated.
				foreach (AKUZ.Entities.CONTRACT_TEMPLATE_FILE ctf in peList)
				{
					if (ctf.Print.Value)
					{
						qr.Add(ctf);
					}
				}
				if (qr.Count > 0)
				{
					// Each generated report is opened with the registry's print mode on the
					// printer the report names.
					List<ReportResult> reports = AKUZ.Processes.GenerateContractFilesProcess.Run(retCon, qr);

					foreach (ReportResult report in reports)
					{
						Utils.OpenFile(report, RegistryClientModule.ReportsPrintMode, true, report.Printer);
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Reloads this form from the data source and, when the owning form is a data form, reloads
		/// that owner too, so both show bookings and routes created elsewhere.
		/// </summary>
		private void DoRefreshThisAndOwner(AKUZ.Entities.EVENT_SERVICE eventService)
		{
			base.DoRefresh();
			if (Owner is BaseDataForm)
			{
				((BaseDataForm)Owner).DoRefresh();
			}
		}

		/// <summary>
		/// Tells whether the payer kind and cost category may still change. The answer is false
		/// once the contract has any guarantee letter or any contract payment. Unless the
		/// IsCrazyClinic setting is on, it is also false when any service has a result with
		/// NotExecutable status.
		/// </summary>
		bool CheckChangeContract(AKUZ.Entities.PHYSICAL_CONTRACT contract)
		{
			if (contract.GuaranteePayLetters.Count > 0)
			{
				return false;
			}
			if (contract.ContractPayments.Count > 0)
			{
				return false;
			}
			if (!PaidServicesClientModule.IsCrazyClinic)
			{
				foreach (EVENT_SERVICE eventService in contract.EventServices)
				{
					if (eventService.EventServiceResult != null && eventService.EventServiceResult.Status.Value == (int)AKUZ.Entities.EventServiceResultStatus.NotExecutable)
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Пересчет услуг договора 
		/// с учетом ценовых категорий и показаний
		/// </summary>
		/// <param name="contract"></param>
		void RecalcEventServicesCostCategory(AKUZ.Entities.PHYSICAL_CONTRACT contract)
		{
            // Parameters and the analysis link are fetched before pricing so that the loop below
            // can read them.
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.sipMedicalService + MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices + EVENT_SERVICE.sicEventServiceParameters));
			contract.Fetch(true);
			// Prices come from the event date and the contract's new cost category. Cost holds the
			// service price plus its parameters' prices when the service has an analysis link,
			// while CostD holds the service price alone. A service priced 500 with parameters of
			// 200 and 300 gets Cost 1000 and CostD 500.
			foreach (EVENT_SERVICE eventService in contract.EventServices)
			{
				decimal totalParameterCost = new decimal();
				if (eventService.MedicalService.AnalysisMedicalServiceLink != null)
				{
					foreach (EVENT_SERVICE_PARAMETER paremeter in eventService.EventServiceParameters)
					{
						totalParameterCost = totalParameterCost + paremeter.MedicalService.GetCurrentCost(AmbulanceEvent.EventDate.Value
									, contract.CostCategory.CostCategoryID.Value
									, LocalConfiguration.LpuMain.LpuID.Value);
					}
				}
				decimal newServiceCost = eventService.MedicalService.GetCurrentCost(AmbulanceEvent.EventDate.Value
									, contract.CostCategory.CostCategoryID.Value
									, LocalConfiguration.LpuMain.LpuID.Value);
				eventService.Cost.Value = newServiceCost + totalParameterCost;
				eventService.CostD.Value = newServiceCost;
			}
		}

        /// <summary>
        /// Заменить плательщика у услуг договора
        /// </summary>
        /// <param name="eventt"></param>
        /// <param name="contract"></param>
		void RecalcEventServicesPayer(AKUZ.Entities.AMBULANCE_EVENT eventt, AKUZ.Entities.PHYSICAL_CONTRACT contract)
		{
			// Rebuilds every service's payment base for the contract's new payer kind. Old bases
			// are first taken off the policy's limit list so that no dangling limit entries
			// remain, then cleared from the service.
			foreach (EVENT_SERVICE eventService in contract.EventServices)
			{
				foreach (PAYMENT_BASE paymentBase in eventService.PaymentBases)
				{
					if (contract.Policy != null)
					{
						contract.Policy.PaymentLimits.GetRealList().Remove(paymentBase);
					}
				}
				eventService.PaymentBases.RemoveAll();
				switch (contract.WhoIsPayer.Value)
				{
					case (int)AKUZ.Entities.WhoIsPayer.Physical:
						AKUZ.Entities.PAYMENT_PHYSICAL payPhysick = (AKUZ.Entities.PAYMENT_PHYSICAL)eventt.Apartment.GetInstance(AKUZ.Entities.PAYMENT_PHYSICAL._Entity);
						eventService.PaymentBases.Add(payPhysick);
						payPhysick.Cost.Value = 0;
						payPhysick.Count.Value = eventService.ServiceCount.Value;
						payPhysick.MedicalService = eventService.MedicalService;

						break;
					// A limit base is also registered in the contract policy's PaymentLimits, so
					// this branch needs a contract with a policy.
					case (int)AKUZ.Entities.WhoIsPayer.Limit:
						AKUZ.Entities.PAYMENT_LIMIT payLimit = (AKUZ.Entities.PAYMENT_LIMIT)eventt.Apartment.GetInstance(AKUZ.Entities.PAYMENT_LIMIT._Entity);
						eventService.PaymentBases.Add(payLimit);
						contract.Policy.PaymentLimits.Add(payLimit);
						payLimit.Cost.Value = 0;
						payLimit.Count.Value = eventService.ServiceCount.Value;
						payLimit.MedicalService = eventService.MedicalService;
						break;
					case (int)AKUZ.Entities.WhoIsPayer.Guarantee:
						AKUZ.Entities.PAYMENT_GUARANTEE payGuarantee = (AKUZ.Entities.PAYMENT_GUARANTEE)eventt.Apartment.GetInstance(AKUZ.Entities.PAYMENT_GUARANTEE._Entity);
						eventService.PaymentBases.Add(payGuarantee);
						payGuarantee.Cost.Value = 0;
						payGuarantee.Count.Value = eventService.ServiceCount.Value;
						payGuarantee.MedicalService = eventService.MedicalService;
						break;
					case (int)AKUZ.Entities.WhoIsPayer.Company:
						AKUZ.Entities.PAYMENT_COMPANY payCompany = (AKUZ.Entities.PAYMENT_COMPANY)eventt.Apartment.GetInstance(AKUZ.Entities.PAYMENT_COMPANY._Entity);
						eventService.PaymentBases.Add(payCompany);
						payCompany.Cost.Value = 0;
						payCompany.Count.Value = eventService.ServiceCount.Value;
						payCompany.MedicalService = eventService.MedicalService;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Edits the selected contract's properties on a copy of the whole event, so cancelling
		/// leaves the live event untouched. When the payer kind or cost category changed, the
		/// copy's services are recalculated before being merged back.
		/// </summary>
		private void ContractPropButton_Click(object sender, EventArgs e)
		{
			if (selectedContract != null)
			{
				// Once a contract has guarantee letters, payments or non-executable results, the
				// editor is not opened at all.
				if (!CheckChangeContract(selectedContract))
				{
					MessageBox.Show("Нельзя менять вид оплаты у данного договора", "Предупреждение");
					return;
				}
				// The copy is searched by ContractID because the clone holds its own contract
				// instances, and the editor must work on the one inside the clone.
				AKUZ.Entities.AMBULANCE_EVENT ae = (AKUZ.Entities.AMBULANCE_EVENT)AmbulanceEvent.Clone();
				int oldPayer = selectedContract.WhoIsPayer.Value;
				AKUZ.Entities.COST_CATEGORY oldCostCategory = selectedContract.CostCategory;
				PHYSICAL_CONTRACT contractWorkCopy = null;
				foreach (PHYSICAL_CONTRACT pc in ae.PhysicalContracts)
				{
					if (Equals(selectedContract.ContractID.Value, pc.ContractID.Value))
					{
						contractWorkCopy = pc;
						break;
					}
				}
				// The registry form returns the edited contract, or null when cancelled, in which
				// case nothing is merged.
				contractWorkCopy = OpenFormProcess.Run(contractWorkCopy, true, "registry", this, new Path(AKUZ.Entities.AMBULANCE_EVENT.sicPhysicalContracts)) as AKUZ.Entities.PHYSICAL_CONTRACT;
				if (contractWorkCopy != null)
				{
					if (oldPayer != contractWorkCopy.WhoIsPayer.Value)
					{
						RecalcEventServicesPayer(ae, contractWorkCopy);
					}

					// A cleared cost category does not trigger repricing; only a changed, non-null
					// one does.
					if (contractWorkCopy.CostCategory != null)
					{
						if (!BaseObject.Equals(contractWorkCopy.CostCategory, oldCostCategory))
						{
							RecalcEventServicesCostCategory(contractWorkCopy);
						}
					}
					// Merging the whole cloned event carries over the contract edits and the
					// recalculated services and payment bases together.
					AmbulanceEvent.MergeFrom(ae);
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Opens guarantee-letter selection for a copy of the selected contract and merges the
		/// result back. RefreshMainPaymentgroupBox wires this handler to the guarantee panel's link
		/// label.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (selectedContract == null)
			{
				MessageBox.Show(this, "Не выбран договор с соответсвующим видом оплаты.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			AKUZ.Entities.PHYSICAL_CONTRACT copy = (AKUZ.Entities.PHYSICAL_CONTRACT)selectedContract.Clone();
			GuaranteeSelForm gPayForm = new GuaranteeSelForm(copy);
			gPayForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
			copy = OpenFormProcess.Run(gPayForm, true, null, this) as AKUZ.Entities.PHYSICAL_CONTRACT;
			if (copy != null)
			{
				selectedContract.MergeFrom(copy);
				SetDirty();
				RefreshData();
			}
		}

		#region Договор и услуги

		/// <summary>
		/// Adds an EVENT_SERVICE_PARAMETER to mainService for each paid medical service whose ICM
		/// code is in icmCodes. The matches are filtered for the contract's start date, and the
		/// main service's own medical service is skipped. Each parameter is priced at the event
		/// date in the contract's cost category, with Cost and CostD equal. mainService must
		/// already have a contract with a cost category and an event with a date.
		/// </summary>
		public static void createEventServices(AKUZ.Entities.EVENT_SERVICE mainService, List<string> icmCodes)
		{
			Query q = new Query(MEDICAL_SERVICE._Entity);
			Criteria cr = new Criteria();
			Path path = new Path(MEDICAL_SERVICE.sipIcmService + ICM_SERVICE.siaCode);
			LexemList list = new LexemList();
			list.Add(new ConstOperand(icmCodes.ToArray()));
			Criterion criterion = new Criterion(path, list, CriterionOperator.In);
			cr.Add(criterion);
			cr.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(mainService.Contract.StartDate.Value, (AKUZ.Entities.PHYSICAL_CONTRACT)mainService.Contract));
			PathsCollection attr = new PathsCollection();
			attr.Add(MEDICAL_SERVICE.siaName);
			attr.Add(MEDICAL_SERVICE.siaCode);
			attr.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink + ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			attr.Add(new Path(MEDICAL_SERVICE.sipIcmService + ICM_SERVICE.siaCode));
			q.ReturnAttributes.Add(attr);
			q.Condition = cr;
			QueryResult qr = q.Run();
			foreach (MEDICAL_SERVICE medservice in qr)
			{
				if (!BaseObject.Equals(medservice, mainService.MedicalService))
				{
					if (icmCodes.Contains(medservice.IcmService.Code.Value))
					{
						EVENT_SERVICE_PARAMETER esp = (EVENT_SERVICE_PARAMETER)mainService.EventServiceParameters.AddNewChild();
						decimal serviceCost = medservice.GetCurrentCost(mainService.AmbulanceEvent.EventDate.Value
								, ((AKUZ.Entities.PHYSICAL_CONTRACT)mainService.Contract).CostCategory.CostCategoryID.Value
								, LocalConfiguration.LpuMain.LpuID.Value);
						esp.Cost.Value = serviceCost;
						esp.CostD.Value = serviceCost;
						esp.MedicalService = medservice;
					}
				}
			}

		}

		#endregion

		#endregion

		/// <summary>
		/// Removes the contract selected in the combo box from the event, after confirmation.
		/// Contracts with any paid amount or with any services are refused with a message.
		/// </summary>
		private void DeleteContractButton_Click(object sender, EventArgs e)
		{
			if ((selectedContract != null) && (selectedContract.CostContract.Value != 0))
			{
				MessageBox.Show("Оплаченный договор удалить нельзя", "Информация");
				return;
			}
			if (ContractsComboBox.SelectedItem != null)
			{
				ComboItem ci = (ComboItem)ContractsComboBox.SelectedItem;
				// The combo box's current item is resolved again, so the checks below apply to the
				// contract actually shown.
				GetSelectContract((AKUZ.Entities.PHYSICAL_CONTRACT)ci.Tag);
				if (selectedContract.EventServices.Count > 0)
				{
					MessageBox.Show("Нельзя удалить договор с услугами", "Информация");
					return;
				}
				if (System.Windows.Forms.DialogResult.Cancel == System.Windows.Forms.MessageBox.Show("Удалить договор?", "Подтверждение", System.Windows.Forms.MessageBoxButtons.OKCancel))
				{
					return;
				}
				AmbulanceEvent.PhysicalContracts.Remove(selectedContract);
				SetDirty();
				selectedContract = null;
				RefreshData();
			}
		}

		/// <summary>
		/// Builds the "entry" cell for a grid row. A service with no bookings gets a booking
		/// prompt, worded differently for included services, and a service with bookings lists the
		/// date, time and doctor of each entry, separated by rules.
		/// </summary>
		private DataGridViewLinkCell GetInfoAboutElement(AKUZ.Entities.EVENT_SERVICE eservice, bool IsOpen)
		{
			DataGridViewLinkCell cell = new DataGridViewLinkCell();
			cell.LinkBehavior = LinkBehavior.NeverUnderline;
			cell.LinkColor = Color.Black;
			// TrackVisitedState is off, so the visited look is set only by IsOpen and does not
			// change when the link is clicked.
			cell.LinkVisited = IsOpen;
			cell.TrackVisitedState = false;

			if (eservice.EntryToMedservices.Count == 0)
			{
				if (eservice.BaseEventService == null)
				{
					cell.Value = "Записать";
				}
				else
				{
					cell.Value = "Записать на вложенную услугу";
				}
			}
			else
			{
				StringBuilder link = new StringBuilder();
				foreach (AKUZ.Entities.ENTRY_TO_MEDSERVICE ett in eservice.EntryToMedservices)
				{
					link.AppendLine("Дата : " + ett.EntryDate.Date.ToShortDateString());
					link.AppendLine(" " + ett.TimeOrTurn.Value);
					link.AppendLine(" Врач: " + ett.Resource.DisplayName);
					link.AppendLine("------------------------------");
				}
				cell.Value = link.ToString();
			}

			return cell;
		}

		/// <summary>
		/// Gives every cell in the row a fresh style that only sets the text color, replacing any
		/// style set on the cell earlier.
		/// </summary>
		void SetCellColor(DataGridViewRow row, Color color)
		{
			foreach (DataGridViewCell cell in row.Cells)
			{
				cell.Style = new DataGridViewCellStyle { ForeColor = color };
			}
		}

		/// <summary>
		/// Adds a grid row for a top-level service. The row carries the service in its Tag, the
		/// name with its parameter names, the count, the total and base cost, a booking cell and a
		/// payment status. Status colors: red for paid, olive for a refund, green for an unpaid
		/// guarantee service already tied to a letter, black otherwise.
		/// </summary>
		private void GetRootElement(AKUZ.Entities.EVENT_SERVICE peservice)
		{
			int ri = ServicesGridView.Rows.Add();

			// These attributes are added and fetched before any cell is filled because the status
			// and cost columns read them.
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.siaAnalisisTemplate));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.siaIsPaidService));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.siaCostD));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases + PAYMENT_BASE.siaPostingDate));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases + PAYMENT_BASE.siaCost));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases + PAYMENT_BASE.sipContractPayment));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases + new StepAs("AKUZ.PAYMENT_GUARANTEE") + PAYMENT_GUARANTEE.sipGuaranteePayLetter));
			peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices + EVENT_SERVICE.siaAnalisisTemplate));

			peservice.Fetch(false);
			DataGridViewRow r = ServicesGridView.Rows[ri];
			r.Tag = peservice;
			ServicesGridView.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			r.Cells[1].Value = peservice.ServiceCount.Value;
			// Column 2 shows the computed service total followed by CostD in parentheses.
			r.Cells[2].Value = string.Format("{0:C2} ({1:C2})", peservice.GetAttribute(EVENT_SERVICE.siaServiceTotalCost), peservice.CostD.Value); ;
			r.Cells[3] = GetInfoAboutElement(peservice, true);

			// Payment bases are sorted by posting date so that the refund test below looks at the
			// first base in that order.
			peservice.PaymentBases.Sort(new LexemList(PAYMENT_BASE.siaPostingDate), new bool[] { true });

			if (!(bool)peservice.GetAttribute(EVENT_SERVICE.siaIsPaidService))
			{
				bool HasGuaranteeLetter = false;
				foreach (AKUZ.Entities.PAYMENT_BASE pb in peservice.PaymentBases)
				{
					AKUZ.Entities.PAYMENT_GUARANTEE paymentGuarantee = pb as AKUZ.Entities.PAYMENT_GUARANTEE;
					if (paymentGuarantee != null && paymentGuarantee.GuaranteePayLetter != null)
					{
						HasGuaranteeLetter = true;
						break;
					}
				}
				if (selectedContract.WhoIsPayer.Value == (int)WhoIsPayer.Guarantee)
				{
					if (HasGuaranteeLetter)
					{
						r.Cells[4].Value = "Не оплачена";
						SetCellColor(r, Color.Green);
					}
					else
					{
						r.Cells[4].Value = "Не оплачена";
						SetCellColor(r, Color.Black);
					}
				}
				else
				{
					r.Cells[4].Value = "Не оплачена";
					SetCellColor(r, Color.Black);
				}
			}
			else
			{
				// For a paid service, a negative cost on the first payment base marks the row as a
				// refund. This branch expects at least one payment base.
				if (((AKUZ.Entities.PAYMENT_BASE)peservice.PaymentBases[0]).Cost.Value < 0)
				{
					r.Cells[4].Value = "Возврат";
					SetCellColor(r, Color.Olive);
				}
				else
				{
					r.Cells[4].Value = "Оплачена";
					SetCellColor(r, Color.Red);
				}
			}

			// Parameter names follow the service name on separate lines, so the auto-sized row
			// grows to fit them.
			StringBuilder builder = new StringBuilder();
			builder.AppendLine(peservice.MedicalService.Name.Value);
			foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER eventParametr in peservice.EventServiceParameters)
			{
				builder.AppendLine("-" + eventParametr.MedicalService.Name.Value);
			}
			r.Cells[0].Value = builder.ToString();
			// Clearing the selection and current cell stops the newly added row from appearing
			// selected, which would otherwise fire SelectionChanged and refill the entry list.
			this.ServicesGridView.ClearSelection();
			this.ServicesGridView.CurrentCell = null;
		}

		/// <summary>
		/// Adds a row for a service included in a base service. The name is indented by the prefix,
		/// and parameter lines are indented by as many spaces as the prefix is long.
		/// </summary>
		private void GetChildServiceElement(string prefix, AKUZ.Entities.EVENT_SERVICE peservice)
		{
			string step = prefix;
			int ri = ServicesGridView.Rows.Add();
			DataGridViewRow r = ServicesGridView.Rows[ri];
			r.Tag = peservice;
			r.Cells[0].Value = step + peservice.MedicalService.Name.Value;
			r.Cells[1].Value = peservice.ServiceCount.Value;
			r.Cells[2].Value = string.Format("{0:C2} ({1:C2})", peservice.GetAttribute(EVENT_SERVICE.siaServiceTotalCost), peservice.Cost.Value);
			// A zero-cost included service is bookable on its own. Any other cost gets the fixed
			// text that ServicesGridView_CellContentClick recognises and ignores.
			if (peservice.Cost.Value == 0)
			{
				r.Cells[3] = GetInfoAboutElement(peservice, true);
			}
			else
			{
				DataGridViewLinkCell cell = new DataGridViewLinkCell();
				cell.LinkBehavior = LinkBehavior.NeverUnderline;
				cell.LinkColor = Color.Black;
				cell.LinkVisited = false;
				cell.TrackVisitedState = false;
				cell.Value = "В составе базовой услуги";
				r.Cells[3] = cell;
			}

			StringBuilder builder = new StringBuilder();
			builder.AppendLine(step + peservice.MedicalService.Name.Value);

			if (!(bool)peservice.GetAttribute(EVENT_SERVICE.siaIsPaidService))
			{
				bool HasGuaranteeLetter = false;
				foreach (AKUZ.Entities.PAYMENT_BASE pb in peservice.PaymentBases)
				{
					AKUZ.Entities.PAYMENT_GUARANTEE paymentGuarantee = pb as AKUZ.Entities.PAYMENT_GUARANTEE;
					if (paymentGuarantee != null && paymentGuarantee.GuaranteePayLetter != null)
					{
						HasGuaranteeLetter = true;
						break;
					}
				}
				if (selectedContract.WhoIsPayer.Value == (int)WhoIsPayer.Guarantee)
				{
					if (HasGuaranteeLetter)
					{
						r.Cells[4].Value = "Не оплачена";
						SetCellColor(r, Color.Green);
					}
					else
					{
						r.Cells[4].Value = "Не оплачена";
						SetCellColor(r, Color.Black);
					}
				}
				else
				{
					r.Cells[4].Value = "Не оплачена";
					SetCellColor(r, Color.Black);
				}
			}
			else
			{
				r.Cells[4].Value = "Оплачена";
				SetCellColor(r, Color.Red);
				// A paid included service with no payment bases is shown as paid within the base
				// service. Otherwise a negative first base marks it as a refund.
				if (peservice.PaymentBases.Count == 0)
				{
					r.Cells[4].Value = "Оплачена в составе базовой";
					SetCellColor(r, Color.Red);
				}
				else if (((AKUZ.Entities.PAYMENT_BASE)peservice.PaymentBases[0]).Cost.Value < 0)
				{
					r.Cells[4].Value = "Возврат";
					SetCellColor(r, Color.Olive);
				}
			}

			foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER eventParametr in peservice.EventServiceParameters)
			{
				builder.AppendLine((new string(' ', step.Length)) + "-" + eventParametr.MedicalService.Name.Value);
			}
			r.Cells[0].Value = builder.ToString();
		}

		/// <summary>
		/// Adds a row for a service parameter with no Tag, placeholder count and booking text, and
		/// the parameter's cost. ServicesGridView_CellDoubleClick answers untagged rows with a
		/// message instead of opening them.
		/// </summary>
		private void GetChildParameterElement(string prefix, AKUZ.Entities.EVENT_SERVICE_PARAMETER peservice)
		{
			string step = prefix;
			int ri = ServicesGridView.Rows.Add();
			DataGridViewRow r = ServicesGridView.Rows[ri];
			r.Cells[0].Value = step + peservice.MedicalService.Name.Value;
			r.Cells[1].Value = "-";
			r.Cells[2].Value = peservice.Cost.Value; ;
			DataGridViewLinkCell cell = new DataGridViewLinkCell();
			cell.LinkBehavior = LinkBehavior.NeverUnderline;
			cell.LinkColor = Color.Black;
			cell.LinkVisited = false;
			cell.TrackVisitedState = false;
			cell.Value = "-";
			r.Cells[3] = cell;
		}

		/// <summary>
		/// Lists only top-level services of the event that belong to the selected contract, each
		/// followed by its included services. With no selected contract the grid is left empty.
		/// </summary>
		private void RefreshServicesGridView()
		{
			this.ServicesGridView.Rows.Clear();

			// Row heights follow content, so the multi-line name and booking cells are shown in
			// full.
			this.ServicesGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

			if (selectedContract != null)
			{
				foreach (AKUZ.Entities.EVENT_SERVICE eservice in AmbulanceEvent.EventServices)
				{
					if ((eservice.BaseEventService == null) && BaseObject.Equals(selectedContract, eservice.Contract))
					{
						GetRootElement(eservice);
						string prefix = " - ";
						foreach (AKUZ.Entities.EVENT_SERVICE includeEvent in eservice.IncludedEventServices)
						{
							GetChildServiceElement(prefix, includeEvent);
						}
					}
				}
			}
		}

		private bool IsTrueComplect(EVENT_SERVICE service)
		{
			return true;
		}

		/// <summary>
		/// Handles a click on the booking column. It books an appointment for the row's service, or
		/// opens the referral already made for it. The responsible physician must be set, the form
		/// must be valid, and unsaved changes are saved and reloaded first, since booking works
		/// against stored data.
		/// </summary>
		private void ServicesGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 3 && e.RowIndex != -1)
			{

				// Rows whose booking cell carries the included-in-base text cannot be booked on
				// their own.
				if (ServicesGridView.Rows[e.RowIndex].Cells[3].Value.ToString() != "В составе базовой услуги")
				{
					AKUZ.Entities.EVENT_SERVICE service = ServicesGridView.Rows[e.RowIndex].Tag as AKUZ.Entities.EVENT_SERVICE;
					if (service != null)
					{
						if (!IsTrueComplect(service))
						{
							MessageBox.Show("Прием специалиста не может быть вложенной услугой исследования", "Информация");
							return;
						}
						if (selectedContract.Post == null)
						{
							MessageBox.Show("Не указан ответственный врач", "Информация");
							return;
						}
						if (!IsValid())
						{
							return;
						}

						// After saving, both this form and its owner are reloaded so that the
						// service and its relationships reflect the stored state.
						if (AmbulanceEvent.IsModified() || IsDirty)
						{
							if (!ShowSaveDialog())
							{
								return;
							}
							DoRefreshThisAndOwner(service);
						}
						#region Запишем на прием
						// A service that already has bookings is not booked again. When a referral
						// is linked through a type _1 relationship, the user may open it, and
						// accepted changes are merged back before reloading.
						if (service.EntryToMedservices.Count > 0)
						{
							AKUZ.Entities.ROUTE_RECORD AlredyCreatedRoute = null;
							foreach (AKUZ.Entities.SERVICE_RELATION_SHIPS link in service.ServiceRelationShips)
							{
								if (link.RelationshipType.Value == (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1 &&
									link.MedicalRecord is AKUZ.Entities.ROUTE_RECORD)
								{
									AlredyCreatedRoute = link.MedicalRecord as AKUZ.Entities.ROUTE_RECORD;
									break;
								}
							}

							if (AlredyCreatedRoute != null && MessageBox.Show("На данную услугу уже существует запись на прием\r\nОткрыть направление?",
									"Информация", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								AKUZ.Entities.ROUTE_RECORD routeRecord = (AKUZ.Entities.ROUTE_RECORD)AlredyCreatedRoute.Clone();
								routeRecord = OpenFormProcess.Run(routeRecord, true, "doctorform", true) as AKUZ.Entities.ROUTE_RECORD;
								if (routeRecord != null)
								{
									AlredyCreatedRoute.MergeFrom(routeRecord);
									DoRefreshThisAndOwner(service);
									GetEntrys(service);
								}
							}
							else
							{
								MessageBox.Show("На данную услугу уже существует запись на прием", "Информация");
							}

							return;
						}

						// A type _1 link to a route record means a referral already exists, and
						// the new booking will be attached to it.
						AKUZ.Entities.ROUTE_RECORD AlredyCreatedRoute1 = null;
						foreach (AKUZ.Entities.SERVICE_RELATION_SHIPS link in service.ServiceRelationShips)
						{
							if (link.RelationshipType.Value == (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1)
							{
								AKUZ.Entities.ROUTE_RECORD lb = link.MedicalRecord as AKUZ.Entities.ROUTE_RECORD;
								if (lb != null)
								{
									AlredyCreatedRoute1 = lb;
									break;
								}
							}
						}

						// The entry gets its own copy of the service, with the event, service name
						// and event date copied, in the entry's own apartment, so the booking is
						// built apart from the form's objects.
						AKUZ.Entities.ENTRY_TO_MEDSERVICE ett = (AKUZ.Entities.ENTRY_TO_MEDSERVICE)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.ENTRY_TO_MEDSERVICE._Entity);
						PathsCollection sameAttributes = new PathsCollection();
						sameAttributes.Add(EVENT_SERVICE.sipAmbulanceEvent);
						sameAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService + Step.SSDisplayName));
						sameAttributes.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent + EVENT_BASE.siaEventDate));
						ett.EventService = service.GetTheSame<AKUZ.Entities.EVENT_SERVICE>(sameAttributes, ett.Apartment);
						ett.AmbulanceEvent = ett.EventService.AmbulanceEvent;

						ett.MedicalService = ett.EventService.MedicalService;
						ett.EntryPlace.Value = (int)AKUZ.Entities.EntryPlace.Address;
						// With no referral yet, a route is created first and the booking dialog
						// opens only if that succeeds. With an existing referral, the referral is
						// marked as needing an entry and linked to the entry and the event only
						// when the booking dialog succeeds.
						if (AlredyCreatedRoute1 == null)
						{
							if (CreateNewRoute(ett, service, selectedContract.Post.GetTheSame<POST>(new PathsCollection(RESOURCE.sipDivision))))
							{
								AKUZ.Client.EntryAmbulanceForm.DoRegistry(ett, null, ett.EventService.MedicalService.MedicalServiceID.Value.ToString());
							}
						}
						else
						{
							if (AKUZ.Client.EntryAmbulanceForm.DoRegistry(ett, null, ett.EventService.MedicalService.MedicalServiceID.Value.ToString()))
							{
								AlredyCreatedRoute1.RequiredEntry.Value = true;

								ett.AmbulanceRecord = AlredyCreatedRoute1;

								ett.AmbulanceEvent.AmbulanceRecords.Add(AlredyCreatedRoute1);
							}
						}

						DoRefreshThisAndOwner(service);
						GetEntrys(service);
						#endregion
					}
				}
			}
		}

		/// <summary>
		/// Creates a referral for an event service, sent by post p, without a booking. The route's
		/// kind follows the medical service: dentist services get a doctor inspection, vaccine
		/// services a vaccination with its vaccine list, and research services a diagnostics route.
		/// It returns false when p is null, for any other service kind, or when the user cancels
		/// the extra research questions.
		/// </summary>
		public bool CreateNewRoute(AKUZ.Entities.EVENT_SERVICE es, AKUZ.Entities.POST p)
		{
			if (p == null)
			{
				return false;
			}
			AKUZ.Entities.ROUTE_RECORD routeRec;
			if (es.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
			{
				routeRec = (AKUZ.Entities.ROUTE_RECORD)es.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity);
			}
			else if (es.MedicalService is AKUZ.Entities.VACCINE_SERVICE)
			{
				routeRec = (AKUZ.Entities.ROUTE_RECORD)es.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_VACCINATION._Entity);

				#region Создаем записи вакцин в плане

				// The vaccination type and vaccine library links are fetched before they are
				// copied into the route's plan.
				es.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sichVaccinationType));
				es.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys + VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
				es.MedicalService.Fetch(false);
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeRec).RouteDate.Value = es.AmbulanceEvent.EventDate.Date;
				((AKUZ.Entities.ROUTE_TO_VACCINATION)routeRec).VaccinationType.Value = ((AKUZ.Entities.VACCINE_SERVICE)es.MedicalService).VaccinationType.Value;
				foreach (AKUZ.Entities.VACCINATION_LINK_VAC_LIBRARY link in ((AKUZ.Entities.VACCINE_SERVICE)es.MedicalService).VaccinationLinkVacLibrarys)
				{
					((AKUZ.Entities.RTV_LINK_VG)((AKUZ.Entities.ROUTE_TO_VACCINATION)routeRec).RtvLinkVgs.AddNewChild()).VaccineLibrary = link.VaccineLibrary;
				}

				#endregion
			}
			else if (es.MedicalService is AKUZ.Entities.RESEARCH)
			{
				#region Создаем запись на исследование 
				// The service's analysis template, when set, becomes the route's template context.
				// The route's priority is set to 2.
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToResearch = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)es.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS._Entity);
				if (!es.AnalisisTemplate.IsEmpty)
				{
					routeToResearch.TemplateContext.Value = es.AnalisisTemplate.Value;
				}
				routeToResearch.Research = (AKUZ.Entities.RESEARCH)es.MedicalService;
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeToResearch).Priority.Value = 2;
				routeRec = routeToResearch;
				routeToResearch.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions + SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion + Step.All));
				routeToResearch.Research.Fetch(false);
				// The extra-information form is shown only when at least one clarifying question
				// on the research does not allow an empty answer. Declining it, or closing the
				// form without a result, discards the route.
				bool showGui = false;
				foreach (SERVICE_LINK_CLARIFY_QUESTION link in routeToResearch.Research.ServiceLinkClarifyQuestions)
				{
					if (!link.ServiceClarifyingQuestion.AllowNulls.Value)
					{
						showGui = true;
						break;
					}
				}
				if (showGui)
				{
					if (MessageBox.Show("Необходимо заполнить дополнительную информацию к исследованию.Продолжить?", "Дополнительная информация", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						routeRec = null;
					}
					else
					{
						AKUZ.Entities.ADD_CLARIFY_QUESTIONS obj = AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject((AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)routeRec);
						obj.RouteToDiagnostics = routeToResearch;
						if (!(OpenFormProcess.Run(obj, true, "AddPayRoute", this) is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_ADD_INFO))
						{
							routeRec = null;
						}
					}
				}
				#endregion
			}
			else
			{
				return false;
			}
			if (routeRec != null)
			{
				((AKUZ.Entities.AMBULANCE_CARD_RECORD)routeRec).AmbulanceEvent = es.AmbulanceEvent;
				((AKUZ.Entities.MEDICAL_RECORD)routeRec).Post = p;
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeRec).RoutingDivision = p.Division;
				// This overload creates the route without requiring a booking. The overload taking
				// an entry sets RequiredEntry to true.
				routeRec.RequiredEntry.Value = false;
				routeRec.PerformerLpu = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(routeRec.Apartment);
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeRec).RouteDate.Value = es.AmbulanceEvent.EventDate.Value.Date;
				((AKUZ.Entities.AMBULANCE_CARD_RECORD)routeRec).PostingDate.Value = es.AmbulanceEvent.EventDate.Value.Date;

				//создадим связь
				AKUZ.Entities.SERVICE_RELATION_SHIPS relation = (AKUZ.Entities.SERVICE_RELATION_SHIPS)es.Apartment.GetInstance(AKUZ.Entities.SERVICE_RELATION_SHIPS._Entity);
				// A type _1 relationship is added to both the service and the route.
				// CellContentClick and the merge code find a service's referral through this link.
				es.ServiceRelationShips.Add(relation);
				relation.RelationshipType.Value = (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1;
				routeRec.ServiceRelationShips.Add(relation);
				// Included research services are added to the route as diagnostic researches, each
				// with its own analysis template when set.
				if (es.IncludedEventServices.Count > 0)
				{
					foreach (EVENT_SERVICE child in es.IncludedEventServices)
					{
						if (child.MedicalService is AKUZ.Entities.RESEARCH)
						{
							DIAGNOSTIC_RESEARCHS dr = (DIAGNOSTIC_RESEARCHS)routeRec.DiagnosticResearchs.AddNewChild();
							dr.Research = (AKUZ.Entities.RESEARCH)child.MedicalService.GetTheSame<AKUZ.Entities.MEDICAL_SERVICE>(dr.Apartment);
							if (!child.AnalisisTemplate.IsEmpty)
							{
								dr.TemplateContext.Value = child.AnalisisTemplate.Value;
							}
						}
					}
				}
				#region алгоритм заполнения PointExchangeClinicaldocument
				// Chooses the document exchange point for diagnostics routes, and may change the
				// performing clinic and RequiredEntry.
				SetExchangePoint(routeRec);
				#endregion
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a referral for a booking, as the first overload does for a service, but from the
		/// entry's medical service and apartment. The route is marked as requiring an entry, and it
		/// is attached to the entry and to the event's records. The relationship is added to the
		/// entry's own service copy.
		/// </summary>
		public bool CreateNewRoute(AKUZ.Entities.ENTRY_TO_MEDSERVICE etm, AKUZ.Entities.EVENT_SERVICE es, AKUZ.Entities.POST p)
		{
			AKUZ.Entities.ROUTE_RECORD routeRec;
			if (etm.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
			{
				routeRec = (AKUZ.Entities.ROUTE_RECORD)etm.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity);
			}
			else if (etm.MedicalService is AKUZ.Entities.VACCINE_SERVICE)
			{
				routeRec = (AKUZ.Entities.ROUTE_RECORD)etm.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_VACCINATION._Entity);

				#region Создаем записи вакцин в плане

				etm.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sichVaccinationType));
				etm.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys + VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
				etm.MedicalService.Fetch(false);
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeRec).RouteDate.Value = ((AKUZ.Entities.EVENT_BASE)etm.AmbulanceEvent).EventDate.Date;
				((AKUZ.Entities.ROUTE_TO_VACCINATION)routeRec).VaccinationType.Value = ((AKUZ.Entities.VACCINE_SERVICE)etm.MedicalService).VaccinationType.Value;
				foreach (AKUZ.Entities.VACCINATION_LINK_VAC_LIBRARY link in ((AKUZ.Entities.VACCINE_SERVICE)etm.MedicalService).VaccinationLinkVacLibrarys)
				{
					((AKUZ.Entities.RTV_LINK_VG)((AKUZ.Entities.ROUTE_TO_VACCINATION)routeRec).RtvLinkVgs.AddNewChild()).VaccineLibrary = link.VaccineLibrary;
				}

				#endregion
			}
			else if (etm.MedicalService is AKUZ.Entities.RESEARCH)
			{
				#region Создаем запись на исследование 
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToResearch = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)etm.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS._Entity);
				if (!es.AnalisisTemplate.IsEmpty)
				{
					routeToResearch.TemplateContext.Value = es.AnalisisTemplate.Value;
				}
				routeToResearch.Research = (AKUZ.Entities.RESEARCH)etm.MedicalService;
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeToResearch).Priority.Value = 2;
				routeRec = routeToResearch;
				routeToResearch.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions + SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion + Step.All));
				routeToResearch.Research.Fetch(false);
				bool showGui = false;
				foreach (SERVICE_LINK_CLARIFY_QUESTION link in routeToResearch.Research.ServiceLinkClarifyQuestions)
				{
					if (!link.ServiceClarifyingQuestion.AllowNulls.Value)
					{
						showGui = true;
						break;
					}
				}
				if (showGui)
				{
					if (MessageBox.Show("Необходимо заполнить дополнительную информацию к исследованию.Продолжить?", "Дополнительная информация", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						routeRec = null;
					}
					else
					{
						AKUZ.Entities.ADD_CLARIFY_QUESTIONS obj = AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject((AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)routeRec);
						obj.RouteToDiagnostics = routeToResearch;
						if (!(OpenFormProcess.Run(obj, true, "AddPayRoute", this) is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_ADD_INFO))
						{
							routeRec = null;
						}
					}
				}
				#endregion
			}
			else
			{
				return false;
			}
			if (routeRec != null)
			{
				((AKUZ.Entities.AMBULANCE_CARD_RECORD)routeRec).AmbulanceEvent = ((AKUZ.Entities.ENTRY_AMBULANCE)etm).AmbulanceEvent;
				((AKUZ.Entities.MEDICAL_RECORD)routeRec).Post = p;
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeRec).RoutingDivision = ((AKUZ.Entities.RESOURCE)routeRec.Post).Division;
				routeRec.RequiredEntry.Value = true;
				routeRec.PerformerLpu = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(routeRec.Apartment);
				((AKUZ.Entities.PRESCRIPTION_RECORD)routeRec).RouteDate.Value = ((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.ENTRY_AMBULANCE)etm).AmbulanceEvent).EventDate.Date;
				((AKUZ.Entities.AMBULANCE_CARD_RECORD)routeRec).PostingDate.Value = ((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.ENTRY_AMBULANCE)etm).AmbulanceEvent).EventDate.Date;
				((AKUZ.Entities.ENTRY_AMBULANCE)etm).AmbulanceRecord = routeRec;
				((AKUZ.Entities.ENTRY_AMBULANCE)etm).AmbulanceEvent.AmbulanceRecords.Add(routeRec);
				//создадим связь
				AKUZ.Entities.SERVICE_RELATION_SHIPS relation = (AKUZ.Entities.SERVICE_RELATION_SHIPS)etm.Apartment.GetInstance(AKUZ.Entities.SERVICE_RELATION_SHIPS._Entity);
				etm.EventService.ServiceRelationShips.Add(relation);
				relation.RelationshipType.Value = (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1;
				routeRec.ServiceRelationShips.Add(relation);
				// Included research services are read from es, the form's service, and not from
				// the entry's copy.
				if (es.IncludedEventServices.Count > 0)
				{
					foreach (EVENT_SERVICE child in es.IncludedEventServices)
					{
						if (child.MedicalService is AKUZ.Entities.RESEARCH)
						{
							DIAGNOSTIC_RESEARCHS dr = (DIAGNOSTIC_RESEARCHS)routeRec.DiagnosticResearchs.AddNewChild();
							dr.Research = (AKUZ.Entities.RESEARCH)child.MedicalService.GetTheSame<AKUZ.Entities.MEDICAL_SERVICE>(dr.Apartment);
							if (!child.AnalisisTemplate.IsEmpty)
							{
								dr.TemplateContext.Value = child.AnalisisTemplate.Value;
							}
						}
					}
				}
				SetExchangePoint(routeRec);
				return true;
			}
			return false;
		}

		/// <summary>
		/// For diagnostics routes, picks the document exchange point. The first choice comes from
		/// the research's default exchange points; if none of those fits, the service's own
		/// exchange links are used. All other route kinds are left unchanged.
		/// </summary>
		void SetExchangePoint(AKUZ.Entities.ROUTE_RECORD routeMain)
		{
			// The exchange-point attributes of both sources are fetched once, before the checks
			// below read them.
			if (routeMain is ROUTE_TO_DIAGNOSTICS)
			{
				ROUTE_TO_DIAGNOSTICS rs = (ROUTE_TO_DIAGNOSTICS)routeMain;
				rs.Research.FetchAttributes = new PathsCollection();
				rs.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints + DEFAULT_EXCHANGE_POINT.sipLpuMain + BaseObject.SSDisplayName));
				rs.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints + DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain + BaseObject.SSDisplayName));
				rs.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints + DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument + BaseObject.SSDisplayName));
				rs.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints + DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
				rs.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints + DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
				rs.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints + DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));

				rs.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks + MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain + BaseObject.SSDisplayName));
				rs.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks + MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
				rs.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks + MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
				rs.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks + MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument + POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
				rs.Research.Fetch(false);
			}
			if (routeMain is ROUTE_TO_DIAGNOSTICS)
			{
				ROUTE_TO_DIAGNOSTICS routeToClinDiag = (ROUTE_TO_DIAGNOSTICS)routeMain;
				routeToClinDiag.PointExchangeClinicaldocument = null;
				// A default point is considered only if it is active and belongs to the sending
				// post's clinic. It is taken when either the point's own clinic is the sending
				// clinic, the point is internal, and the performer is that clinic or empty; or the
				// point is at another clinic, external, and the performer is that clinic, the
				// sending clinic or empty.
				foreach (DEFAULT_EXCHANGE_POINT link in routeToClinDiag.Research.DefaultExchangePoints)
				{
					if (link.PointExchangeClinicaldocument.IsActive.Value &&
						BaseObject.Equals(link.LpuMain, routeToClinDiag.Post.Division.Branch.LpuMain))
					{
						bool containFinalExecuted = BaseObject.Equals(link.PointExchangeClinicaldocument.LpuMain, routeToClinDiag.PerformerLpu);

						bool containInternal = BaseObject.Equals(routeToClinDiag.Post.Division.Branch.LpuMain, routeToClinDiag.PerformerLpu)
							|| routeToClinDiag.PerformerLpu == null;

						bool localFinallyExecuted = BaseObject.Equals(routeToClinDiag.Post.Division.Branch.LpuMain, link.PointExchangeClinicaldocument.LpuMain);

						bool linkInternal = link.PointExchangeClinicaldocument.IsInternal.Value;

						if ((localFinallyExecuted && linkInternal && containInternal)
							|| (!localFinallyExecuted && !linkInternal && ((containFinalExecuted || (containInternal))))
							)
						{
							routeToClinDiag.PointExchangeClinicaldocument = link.PointExchangeClinicaldocument;
							// When the performer was empty or the sending clinic, it becomes the
							// point's clinic. If the performer then differs from the sending
							// clinic, the route no longer requires an entry. For example, post
							// clinic A, performer empty, external point at clinic B: the performer
							// becomes B and RequiredEntry becomes false.
							if (containInternal)
							{
								routeToClinDiag.PerformerLpu = link.PointExchangeClinicaldocument.LpuMain;
							}
							if (BaseObject.Equals(routeToClinDiag.PerformerLpu, routeToClinDiag.Post.Division.Branch.LpuMain))
							{
								break;
							}
							routeToClinDiag.RequiredEntry.Value = false;
							break;
						}
					}
				}
				// Fallback: the service's active exchange links for the performer's clinic are
				// kept when the internal flag matches whether the performer is the sending clinic.
				// The point is set only when exactly one link matches; none or several leave it
				// null.
				if (routeToClinDiag.PointExchangeClinicaldocument == null)
				{
					List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK> MatchedPointExchangeClinicDocument = new List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK>();
					if (routeToClinDiag.Research.MedicalServicePointExchangeLinks.Count == 0)
					{
						routeToClinDiag.PointExchangeClinicaldocument = null;
						return;
					}
					bool localMO = BaseObject.Equals(routeToClinDiag.Post.Division.Branch.LpuMain, routeToClinDiag.PerformerLpu);
					foreach (var link in routeToClinDiag.Research.MedicalServicePointExchangeLinks)
					{
						if (link.PointExchangeClinicaldocument.IsActive.Value
							&& BaseObject.Equals(link.PointExchangeClinicaldocument.LpuMain, routeToClinDiag.PerformerLpu))
						{
							bool isInternal = link.PointExchangeClinicaldocument.IsInternal.Value;
							if ((localMO && isInternal)
								|| (!localMO && !isInternal))
							{
								MatchedPointExchangeClinicDocument.Add(link);
							}
						}
					}
					if (MatchedPointExchangeClinicDocument.Count == 1)
					{
						routeToClinDiag.PointExchangeClinicaldocument = MatchedPointExchangeClinicDocument[0].PointExchangeClinicaldocument;
					}
					else
					{
						routeToClinDiag.PointExchangeClinicaldocument = null;
					}
				}
			}
		}

		/// <summary>
		/// Double-clicking the name, count or cost column opens the row's service. The booking and
		/// payment columns are handled by CellContentClick.
		/// </summary>
		private void ServicesGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.ColumnIndex < 3 && e.RowIndex >= 0)
			{
				DataGridViewRow s = ServicesGridView.Rows[e.RowIndex];
				if (s.Tag == null)
				{
					MessageBox.Show("Используйте для просмотра данные базовой услуги", "Информация");
					return;
				}
				OpenService(s.Tag as AKUZ.Entities.EVENT_SERVICE);
			}
		}

		/// <summary>
		/// Edits a clone of the service in the registry form and merges it back on OK. Paid or
		/// pre-accounted services open read-only.
		/// </summary>
		void OpenService(AKUZ.Entities.EVENT_SERVICE es)
		{
			if (es != null)
			{
				bool ro = false;
				if ((bool)es.GetAttribute(EVENT_SERVICE.siaIsPaidService) || (bool)es.GetAttribute(EVENT_SERVICE.siaIsPreService))
				{
					ro = true;
				}
				AKUZ.Entities.EVENT_SERVICE ps = (AKUZ.Entities.EVENT_SERVICE)es.Clone();
				ps = (AKUZ.Entities.EVENT_SERVICE)OpenFormProcess.Run(ps, true, "registry", this, new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEventServices), ro);
				if (ps != null)
				{
					es.MergeFrom(ps);
					SetDirty();
					RefreshData();
				}
			}
		}

		private void AddServiceLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			InsertService();
		}

		/// <summary>
		/// Insert adds a service, Delete removes the selected top-level service with everything
		/// tied to it, and Enter opens the single selected row.
		/// </summary>
		private void ServicesGridView_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					InsertService();
					break;
				case Keys.Delete:
					DataGridViewRow dataGridViewRow = GetSelectedRow();
					if (dataGridViewRow != null && dataGridViewRow.Tag != null)
					{
						AKUZ.Entities.EVENT_SERVICE eventService1 = (AKUZ.Entities.EVENT_SERVICE)dataGridViewRow.Tag;
						// Pre-accounted services cannot be deleted. Included services, rows with a
						// base service, are ignored by Delete and are separated through the
						// context menu.
						if ((bool)eventService1.GetAttribute(EVENT_SERVICE.siaIsPreService))
						{
							MessageBox.Show("Удаление учтенной услуги запрещено", "Информация");
							break;
						}
						if (eventService1.BaseEventService == null)
						{
							foreach (AKUZ.Entities.SERVICE_RELATION_SHIPS link in eventService1.ServiceRelationShips)
							{
								// Medical records linked to the service are removed from the
								// event, and then the included services are removed from both the
								// event's and the contract's lists, before the service itself.
								AmbulanceEvent.AmbulanceRecords.Remove(link.MedicalRecord);
							}
							eventService1.ServiceRelationShips.RemoveAll();
							foreach (EVENT_SERVICE includedEvent in eventService1.IncludedEventServices)
							{
								AmbulanceEvent.EventServices.GetRealList().Remove(includedEvent);
								((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).EventServices.GetRealList().Remove(includedEvent);
							}
							eventService1.IncludedEventServices.RemoveAll();
							((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).EventServices.Remove(eventService1);
							AmbulanceEvent.EventServices.GetRealList().Remove(eventService1);
							SetDirty();
							RefreshData();
						}
					}
					break;
				case Keys.Return:
					if (ServicesGridView.SelectedRows.Count == 1)
					{
						e.Handled = true;
						DataGridViewRow dataGridViewRow1 = ServicesGridView.SelectedRows[0];
						OpenService(dataGridViewRow1.Tag as AKUZ.Entities.EVENT_SERVICE);
						break;
					}
					break;
			}
		}

		/// <summary>
		/// Shows a message and returns false when no contract is selected or the contract has no
		/// cost category. Callers rely on it both to check and to inform the user.
		/// </summary>
		bool IsContractAndCostCategorySelected
		{
			get
			{
				string error = "";
				if (selectedContract == null)
				{
					error = "Не выбран договор";
				}
				else if (((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).CostCategory == null)
				{
					error = "Не указана категория цен";
				}
				else
				{
					return true;
				}
				MessageBox.Show(error, "Информация");
				return false;
			}
		}

		/// <summary>
		/// Adds one service through the registry form on a copy of the event. The contract copy is
		/// assigned first so the form prices the service in its category. Services marked
		/// UsedSeparately are then split into single-count rows, and payment bases and a referral
		/// are created before merging back.
		/// </summary>
		void InsertService()
		{
			if (IsContractAndCostCategorySelected)
			{
				AKUZ.Entities.AMBULANCE_EVENT ae = (AKUZ.Entities.AMBULANCE_EVENT)AmbulanceEvent.Clone();
				AKUZ.Entities.EVENT_SERVICE eventService = (AKUZ.Entities.EVENT_SERVICE)ae.EventServices.AddNewChild();
				AKUZ.Entities.PHYSICAL_CONTRACT contractWorkCopy = null;
				foreach (AKUZ.Entities.PHYSICAL_CONTRACT pc in ae.PhysicalContracts)
				{
					if (Equals(selectedContract.ContractID.Value, pc.ContractID.Value))
					{
						contractWorkCopy = pc;
						break;
					}
				}
				eventService.Contract = (AKUZ.Entities.PAID_SERVICE_CONTRACT)contractWorkCopy;
				// The payer kind is read from the live contract before the form opens and is used
				// for every payment base created below.
				int whoIsPay = selectedContract.WhoIsPayer.Value;
				eventService = (AKUZ.Entities.EVENT_SERVICE)OpenFormProcess.Run(eventService, true, "registry", this, new Path(AKUZ.Entities.AMBULANCE_EVENT.sicEventServices));
				if (eventService != null)
				{
					if (!eventService.UsedSeparately.IsNull && eventService.UsedSeparately.Value)
					{
						// Splitting: for a count of N, N-1 extra copies with count 1 are added,
						// each with its own payment base. A count of 3 with no parameters ends as
						// three rows of count 1, each with one base.
						for (int i = 0; i < eventService.ServiceCount.Value; i++)
						{
							if (i != 0)
							{
								AKUZ.Entities.EVENT_SERVICE newService = (AKUZ.Entities.EVENT_SERVICE)ae.EventServices.AddNewChild();
								eventService.Contract.EventServices.Add(newService);
								newService.MedicalService = eventService.MedicalService;
								newService.Cost.Value = eventService.Cost.Value;
								newService.CostD.Value = eventService.CostD.Value;
								newService.ServiceCount.Value = 1;
								newService.AnalisisTemplate.Value = eventService.AnalisisTemplate.Value;
								newService.Discount = eventService.Discount;
								newService.Post = eventService.Post;
								newService.CreatorUser = AKUZ.Entities.LocalConfiguration.CurrentUser;
								newService.CreationDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
								CreatePayMentBase(ae, newService, whoIsPay);
							}
						}
						bool isFirst = true;
						// Each parameter, repeated once per unit of the count, becomes its own
						// service row. The first one reuses the edited service itself and takes
						// over its medical service and costs; the rest are new rows on the same
						// contract.
						for (int i = 0; i < eventService.ServiceCount.Value; i++)
						{
							foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER paremeter in eventService.EventServiceParameters)
							{
								AKUZ.Entities.EVENT_SERVICE newService;
								if (isFirst)
								{
									isFirst = false;
									newService = eventService;
								}
								else
								{
									newService = (AKUZ.Entities.EVENT_SERVICE)ae.EventServices.AddNewChild();
									eventService.Contract.EventServices.Add(newService);
								}
								newService.MedicalService = paremeter.MedicalService.GetTheSame<MEDICAL_SERVICE>(newService.Apartment);
								newService.Cost.Value = paremeter.Cost.Value;
								newService.CostD.Value = paremeter.CostD.Value;
								newService.ServiceCount.Value = 1;
								newService.CreatorUser = AKUZ.Entities.LocalConfiguration.CurrentUser;
								newService.CreationDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
								CreatePayMentBase(ae, newService, whoIsPay);
							}
						}

						// The original is reduced to count 1 and loses its parameters. Only when
						// no parameter took it over does it get its payment base here, after the
						// count change, so the base's count is 1.
						eventService.ServiceCount.Value = 1;
						eventService.EventServiceParameters.RemoveAll();
						if (isFirst)
						{
							CreatePayMentBase(ae, eventService, whoIsPay);
						}
					}
					else
					{
						// Without splitting, the service and each of its included services get a
						// payment base.
						CreatePayMentBase(ae, eventService, whoIsPay);

						foreach (EVENT_SERVICE includedMedservices in eventService.IncludedEventServices)
						{
							CreatePayMentBase(ae, includedMedservices, whoIsPay);
						}
					}
					// The referral goes out under the module's responsible physician. When none is
					// set, CreateNewRoute returns false and no route is added.
					CreateNewRoute(eventService, PaidServicesClientModule.Responsible_physician);
					AmbulanceEvent.MergeFrom(ae);
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Adds a zero-cost payment base for es, with its count and medical service, using the raw
		/// payer code. Code 0 creates a PAYMENT_PHYSICAL, 1 a PAYMENT_LIMIT, 2 a PAYMENT_GUARANTEE
		/// and 3 a PAYMENT_COMPANY; other values add nothing.
		/// </summary>
		void CreatePayMentBase(AKUZ.Entities.AMBULANCE_EVENT ae, AKUZ.Entities.EVENT_SERVICE es, int whoIsPay)
		{
			switch (whoIsPay)
			{
				case 0:
					AKUZ.Entities.PAYMENT_PHYSICAL payPhysick = (AKUZ.Entities.PAYMENT_PHYSICAL)ae.Apartment.GetInstance(AKUZ.Entities.PAYMENT_PHYSICAL._Entity);
					es.PaymentBases.Add(payPhysick);
					payPhysick.Cost.Value = 0;
					payPhysick.Count.Value = es.ServiceCount.Value;
					payPhysick.MedicalService = es.MedicalService;

					break;
				case 1:
					AKUZ.Entities.PAYMENT_LIMIT payLimit = (AKUZ.Entities.PAYMENT_LIMIT)ae.Apartment.GetInstance(AKUZ.Entities.PAYMENT_LIMIT._Entity);
					// A limit base is also added to the patient's DMS policy valid on the selected
					// contract's date, so the patient must have one for that date.
					ae.AmbulanceCard.Patient.GetPolicyDMS(selectedContract.ContractDate.Date).PaymentLimits.Add(payLimit);
					es.PaymentBases.Add(payLimit);
					payLimit.Cost.Value = 0;
					payLimit.Count.Value = es.ServiceCount.Value;
					payLimit.MedicalService = es.MedicalService;
					break;
				case 2:
					AKUZ.Entities.PAYMENT_GUARANTEE payGuarantee = (AKUZ.Entities.PAYMENT_GUARANTEE)ae.Apartment.GetInstance(AKUZ.Entities.PAYMENT_GUARANTEE._Entity);
					es.PaymentBases.Add(payGuarantee);
					payGuarantee.Cost.Value = 0;
					payGuarantee.Count.Value = es.ServiceCount.Value;
					payGuarantee.MedicalService = es.MedicalService;
					break;
				case 3:
					AKUZ.Entities.PAYMENT_COMPANY payCompany = (AKUZ.Entities.PAYMENT_COMPANY)ae.Apartment.GetInstance(AKUZ.Entities.PAYMENT_COMPANY._Entity);
					es.PaymentBases.Add(payCompany);
					payCompany.Cost.Value = 0;
					payCompany.Count.Value = es.ServiceCount.Value;
					payCompany.MedicalService = es.MedicalService;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Returns the single selected row, or the row of the single selected cell, or null when
		/// zero or several are selected.
		/// </summary>
		DataGridViewRow GetSelectedRow()
		{
			DataGridViewRow r = null;
			if (ServicesGridView.SelectedRows.Count == 1)
			{
				r = ServicesGridView.SelectedRows[0];
			}
			else if (ServicesGridView.SelectedCells.Count == 1)
			{
				r = ServicesGridView.Rows[ServicesGridView.SelectedCells[0].RowIndex];
			}
			return r;
		}

		/// <summary>
		/// Fills the booking list for a service, sorted by entry date. A null service just clears
		/// the list.
		/// </summary>
		void GetEntrys(AKUZ.Entities.EVENT_SERVICE service)
		{
			this.EntryToServicelistView.Items.Clear();
			if (service != null)
			{
				service.EntryToMedservices.Sort(new LexemList(new Path(ENTRY_BASE.siaEntryDate)));
				foreach (AKUZ.Entities.ENTRY_TO_MEDSERVICE item in service.EntryToMedservices)
				{
					ListViewItem lvi = new ListViewItem(item.EntryDate.Date.ToShortDateString());
					lvi.Tag = item;
					lvi.SubItems.Add(item.Resource.DisplayName);
					lvi.SubItems.Add(item.TimeOrTurn.Value);
					lvi.SubItems.Add(item.Number.Value.ToString());

					this.EntryToServicelistView.Items.Add(lvi);
				}
			}
		}

		/// <summary>
		/// Deletes the selected bookings after a save and a reason prompt, then relists the
		/// bookings of the service selected in the grid.
		/// </summary>
		private void EntryToServicelistView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				AKUZ.Entities.EVENT_SERVICE service = null;
				if (EntryToServicelistView.SelectedItems.Count > 0)
				{
					// The grid's service is captured before saving, because the save and reload
					// may change the selection.
					DataGridViewRow dgvr = GetSelectedRow();
					if (dgvr != null && dgvr.Tag != null)
					{
						service = dgvr.Tag as AKUZ.Entities.EVENT_SERVICE;
					}
					if (IsDirty)
					{
						if (!ShowSaveDialog())
						{
							return;
						}
					}
					DeleteReasonForm delForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
					if (delForm.ShowDialog() == DialogResult.OK)
					{
						foreach (object item in EntryToServicelistView.SelectedItems)
						{
							if (item is ListViewItem)
							{
								// Each booking is deleted through the registration process by its
								// own stored copy, with the reason entered. This form and its
								// owner are reloaded after each deletion.
								PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(((AKUZ.Entities.ENTRY_BASE)((ListViewItem)item).Tag)
									.GetTheSame<AKUZ.Entities.ENTRY_BASE>(), true, 1, null,
									delForm.ReasonTextBox.Text, delForm.TypeDeleteReason).Run();
								DoRefresh();
								if (Owner is BaseDataForm)
								{
									((BaseDataForm)Owner).DoRefresh();
								}
							}
						}
						GetEntrys(service);
					}
				}
			}
		}

		#region Скидка

		/// <summary>
		/// Opens the discount form for the selected contract inside a copy of the event. On OK the
		/// whole copy is merged back, which carries the contract and any changes the form made to
		/// its services.
		/// </summary>
		private void DiscountLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (selectedContract == null)
			{
				MessageBox.Show("Вначале выберите договор и необходимые услуги", "Информация");
				return;
			}
			AKUZ.Entities.AMBULANCE_EVENT ae = (AKUZ.Entities.AMBULANCE_EVENT)AmbulanceEvent.Clone();
			AKUZ.Entities.PHYSICAL_CONTRACT contract = null;
			foreach (AKUZ.Entities.PHYSICAL_CONTRACT pc in ae.PhysicalContracts)
			{
				if (Equals(selectedContract.ContractID.Value, pc.ContractID.Value))
				{
					contract = pc;
					break;
				}
			}
			contract = (PHYSICAL_CONTRACT)OpenFormProcess.Run(contract, true, "ChangeDiscount", this, new Path(AKUZ.Entities.AMBULANCE_EVENT.sicPhysicalContracts));

			if (contract != null)
			{
				AmbulanceEvent.MergeFrom(ae);
				SetDirty();
				RefreshData();
			}
		}
		#endregion

		#region Merge
		/// <summary>
		/// Right-click shows the merge/unmerge menu according to the selection. One selected row
		/// offers only unmerging. Several offer only merging, and only when the click lands on one
		/// of the selected rows, which becomes the merge target.
		/// </summary>
		private void ServicesGridView_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				contextMenuService = null;
				UnmergeMenuItem.Available = MergeMenuItem.Available = false;
				switch (ServicesGridView.SelectedRows.Count)
				{
					case 0:
						return;
					case 1:
						UnmergeMenuItem.Available = true;
						break;
					default:
						MergeMenuItem.Available = true;
						DataGridView.HitTestInfo HTinfo = ServicesGridView.HitTest(e.X, e.Y);
						if (HTinfo.RowIndex != -1)
						{
							DataGridViewRow DGVR = ServicesGridView.Rows[HTinfo.RowIndex];
							if (DGVR.Selected)
							{
								contextMenuService = (AKUZ.Entities.EVENT_SERVICE)DGVR.Tag;
								MergeMenuItem.ToolTipText = contextMenuService.DisplayName;
								break;
							}
						}
						// With several rows selected, a click outside them, or outside any row,
						// shows no menu.
						return;
				}
				ServiceMenuStrip.Show(ServicesGridView, e.Location);
			}
		}
		/// <summary>
		/// Adds several services at once straight to the live event and the selected contract. It
		/// excludes every medical service already on the event, including parameter services. Each
		/// service gets its parameters, costs, a payment base and a referral.
		/// </summary>
		private void AddIncludeServicelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (IsContractAndCostCategorySelected)
			{
				List<Guid> AddedMedicalService = new List<Guid>();
				Criteria crit = new Criteria();
				int whoIsPay = selectedContract.WhoIsPayer.Value;
				foreach (AKUZ.Entities.EVENT_SERVICE eservice in AmbulanceEvent.EventServices)
				{
					AddedMedicalService.Add(eservice.MedicalService.MedicalServiceID.Value);
					foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER ps in eservice.EventServiceParameters)
					{
						AddedMedicalService.Add(ps.MedicalService.MedicalServiceID.Value);
					}
				}
				if (AddedMedicalService.Count > 0)
				{
					Path pathdmr = new Path(MEDICAL_SERVICE.siaMedicalServiceID);
					LexemList dmrStream = new LexemList();
					dmrStream.Add(new ConstOperand(AddedMedicalService.ToArray()));
					Criterion criterion = new Criterion(pathdmr, dmrStream, CriterionOperator.In, true);
					crit.Add(criterion);
				}
				crit.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(selectedContract.StartDate.Value, selectedContract));
				StandardListFormParameters slfp = new StandardListFormParameters();

				slfp.Entity = MEDICAL_SERVICE._Entity;
				slfp.HiddenFilterLexem = crit;
				slfp.MultiSelect = true;
				slfp.Context = this.Context;
				slfp.FetchAttributes = new PathsCollection();
				slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
				slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
				slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices + RESOURCE_SERVICE.sipResource + RESOURCE.sipSpeciality + BaseObject.SSDisplayName));
				slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices + RESOURCE_SERVICE.sipResource + RESOURCE.sipSpeciality + SPECIALITY.siaName));
				slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices + RESOURCE_SERVICE.sipResource + RESOURCE.sipSpeciality + SPECIALITY.siaCode));
				slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink + ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
				object obj = OpenListProcess.Run(slfp, true);
				if (obj != null)
				{
					QueryResult qr = obj as QueryResult;
					if (qr == null)
					{
						qr = new QueryResult();
						qr.Add((BaseObject)obj);
					}
					foreach (AKUZ.Entities.MEDICAL_SERVICE mservice in qr)
					{
						AKUZ.Entities.EVENT_SERVICE es = (AKUZ.Entities.EVENT_SERVICE)AmbulanceEvent.EventServices.AddNewChild();
						es.MedicalService = mservice;
						selectedContract.EventServices.Add(es);
						es.Contract = (AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract;

						decimal percentCost = new decimal();
						// A service with an analysis template stores the template's clean context.
						// The ICM codes read from the full context become priced parameters, and
						// their sum is added to Cost.
						if (es.MedicalService.AnalysisMedicalServiceLink != null)
						{
							AKUZ.Entities.ANALYSIS_TEMPLATE analisisTemplate = es.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate;
							VCLib.SDProcessing.DataObject analisisDataObj = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(analisisTemplate, true);
							es.AnalisisTemplate.Value = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateCleanContext(analisisTemplate);
							List<string> percentCod = AKUZ.Entities.ANALYSIS_TEMPLATE.GetCodes(analisisDataObj, "icms", false);
							createEventServices(es, percentCod);
							foreach (EVENT_SERVICE_PARAMETER paremeter in es.EventServiceParameters)
							{
								percentCost = percentCost + paremeter.Cost.Value;
							}
						}
						decimal serviceCost = es.MedicalService.GetCurrentCost(AmbulanceEvent.EventDate.Value
									, ((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).CostCategory.CostCategoryID.Value
									, LocalConfiguration.LpuMain.LpuID.Value);

						// Cost includes the parameters, while CostD holds the service price alone.
						// A service priced 800 with parameters worth 150 gets Cost 950 and CostD
						// 800.
						es.Cost.Value = serviceCost + percentCost;
						es.CostD.Value = serviceCost;
						es.ServiceCount.Value = 1;
						CreatePayMentBase(AmbulanceEvent, es, whoIsPay);
						CreateNewRoute(es, PaidServicesClientModule.Responsible_physician);
					}
					SetDirty();
					RefreshData();
				}
			}
		}
		/// <summary>
		/// Adds the services of a chosen route-template set visible to the current post's division.
		/// Each service gets parameters from the template's stored context, costs, and a payment
		/// base.
		/// </summary>
		private void AddTemplateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (IsContractAndCostCategorySelected)
			{
				StandardListFormParameters slfp = new StandardListFormParameters();
				CriterionChildExists hiddenFilter = new CriterionChildExists();
				hiddenFilter.Path = new Path(ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
				hiddenFilter.EntityName = ROUTE_TEMPLATES_SET_DIVISION._Entity;
				hiddenFilter.Condition = new Criterion(ROUTE_TEMPLATES_SET_DIVISION.sipDivision, new BaseObjectOperand(LocalConfiguration.CurrentPost.Division));
				slfp.Entity = ROUTE_TEMPLATES_SET._Entity;
				slfp.Caption = "Выберите шаблон";
				slfp.StyleType = "COLOR_TYPE";
				slfp.HiddenFilterLexem = hiddenFilter;
				slfp.FetchAttributes = new PathsCollection();
				slfp.FetchAttributes.Add(ROUTE_TEMPLATES_SET.siaName);
				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.sicPaidServiceCosts + PAID_SERVICE_COST.siaCost));
				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.sicPaidServiceCosts + PAID_SERVICE_COST.siaDate));
				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.sicPaidServiceCosts + PAID_SERVICE_COST.siaDateEnd));
				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.sicPaidServiceCosts + PAID_SERVICE_COST.sipCostCategory));

				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.silAnalysisInfoServiceLink));

				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.silAnalysisMedicalServiceLink + ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + MEDICAL_SERVICE.siaName));

				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + new StepAs("AKUZ.EVENT_SERVICE") + EVENT_SERVICE.sicEventServiceParameters));
				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.sipMedicalService + new StepAs("AKUZ.EVENT_SERVICE") + EVENT_SERVICE.sicIncludedEventServices));

				slfp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates + ROUTE_TEMPLATE.siaTemplateContext));
				AKUZ.Entities.ROUTE_TEMPLATES_SET result = (AKUZ.Entities.ROUTE_TEMPLATES_SET)OpenListProcess.OpenListModal(slfp) as AKUZ.Entities.ROUTE_TEMPLATES_SET;
				if (result != null)
				{
					int whoIsPay = selectedContract.WhoIsPayer.Value;
					foreach (AKUZ.Entities.ROUTE_TEMPLATE pbattern in result.RouteTemplates)
					{
						AKUZ.Entities.MEDICAL_SERVICE medic_service = pbattern.MedicalService;
						AKUZ.Entities.EVENT_SERVICE es = (AKUZ.Entities.EVENT_SERVICE)AmbulanceEvent.EventServices.AddNewChild();
						es.MedicalService = medic_service;
						selectedContract.EventServices.Add(es);
						es.Contract = (AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract;

						decimal percentCost = new decimal();
						if (!pbattern.TemplateContext.IsEmpty)
						{
							// The stored template context is deserialized only to read ICM codes;
							// the raw context is kept as the service's analysis template.
							VCLib.SDProcessing.DataObject BaseObj = VCLib.SDProcessing.DataObject.Deserialize(pbattern.TemplateContext.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);
							es.AnalisisTemplate.Value = pbattern.TemplateContext.Value;
							List<string> percentCod = AKUZ.Entities.ANALYSIS_TEMPLATE.GetCodes(BaseObj, "icms", true);
							createEventServices(es, percentCod);
							foreach (EVENT_SERVICE_PARAMETER paremeter in es.EventServiceParameters)
							{
								percentCost = percentCost + paremeter.Cost.Value;
							}
						}

						decimal serviceCost = es.MedicalService.GetCurrentCost(AmbulanceEvent.EventDate.Value
									, ((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).CostCategory.CostCategoryID.Value
									, LocalConfiguration.LpuMain.LpuID.Value);

						es.Cost.Value = serviceCost + percentCost;
						es.CostD.Value = serviceCost;
						es.ServiceCount.Value = 1;
						CreatePayMentBase(AmbulanceEvent, es, whoIsPay);
					}
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Computes a service's catalog price at the event date in the contract's cost category,
		/// plus the catalog prices of its parameters, ignoring the stored Cost. A service at 400
		/// with one parameter at 100 returns 500.
		/// </summary>
		decimal GetCost(EVENT_SERVICE eventService)
		{
			decimal percentCost = new decimal();
			foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER newParam in eventService.EventServiceParameters)
			{
				percentCost = percentCost + newParam.MedicalService.GetCurrentCost(AmbulanceEvent.EventDate.Value
							, ((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).CostCategory.CostCategoryID.Value
							, LocalConfiguration.LpuMain.LpuID.Value);
			}
			return eventService.MedicalService.GetCurrentCost(AmbulanceEvent.EventDate.Value
						, ((AKUZ.Entities.PAID_SERVICE_CONTRACT)selectedContract).CostCategory.CostCategoryID.Value
						, LocalConfiguration.LpuMain.LpuID.Value) + percentCost;
		}

		/// <summary>
		/// Detaches an included service from its base service. It gets a payment base only if it
		/// has none, since services merged as free lose theirs.
		/// </summary>
		void UnmergeYourself(AKUZ.Entities.EVENT_SERVICE es, int whoisPayer)
		{
			int whoIsPay = selectedContract.WhoIsPayer.Value;
			hasChanged = true;
			es.BaseEventService.IncludedEventServices.GetRealList().Remove(es);
			es.BaseEventService = null;
			if (es.PaymentBases.Count > 0)
			{
				return;
			}
			CreatePayMentBase(AmbulanceEvent, es, whoIsPay);
		}

		/// <summary>
		/// Detaches every included service of es, always taking index 0 because each pass removes
		/// it. Each detached research is also dropped from the base's diagnostics route, and the
		/// service gets a payment base if it has none.
		/// </summary>
		void UnmergeChilds(AKUZ.Entities.EVENT_SERVICE es)
		{
			int whoIsPay = selectedContract.WhoIsPayer.Value;
			while (es.IncludedEventServices.Count > 0)
			{
				hasChanged = true;
				AKUZ.Entities.EVENT_SERVICE activeEvent = (AKUZ.Entities.EVENT_SERVICE)es.IncludedEventServices[0];
				// A child merged as free gets its catalog price back, and that amount is taken off
				// the base. A base at 1000 with a free child priced 300 ends at 700, and the child
				// at 300.
				if (activeEvent.Cost.Value == 0)
				{
					es.Cost.Value = es.Cost.Value - GetCost(activeEvent);
					activeEvent.Cost.Value = GetCost(activeEvent);
				}
				//разьединить и создать платежные основания
				es.IncludedEventServices.GetRealList().Remove(activeEvent);
				//удалить из раздела исследований
				//Удалим исследования
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS RouteResearch = null;
				foreach (AKUZ.Entities.SERVICE_RELATION_SHIPS link in es.ServiceRelationShips)
				{
					if (link.RelationshipType.Value == (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1)
					{
						AKUZ.Entities.ROUTE_TO_DIAGNOSTICS lb = link.MedicalRecord as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
						if (lb != null)
						{
							RouteResearch = lb;
							break;
						}
					}
				}
				if (RouteResearch != null)
				{
					AKUZ.Entities.DIAGNOSTIC_RESEARCHS dr = null;
					foreach (DIAGNOSTIC_RESEARCHS dr1 in RouteResearch.DiagnosticResearchs)
					{
						if (BaseObject.Equals(dr1.Research, activeEvent.MedicalService))
						{
							dr = dr1;
							break;
						}
					}
					if (dr != null)
					{
						RouteResearch.DiagnosticResearchs.Remove(dr);
					}
				}
				activeEvent.BaseEventService = null;
				if (activeEvent.PaymentBases.Count <= 0)
				{
					switch (whoIsPay)
					{
						case 0:
							AKUZ.Entities.PAYMENT_PHYSICAL payPhysick = (AKUZ.Entities.PAYMENT_PHYSICAL)es.Apartment.GetInstance(AKUZ.Entities.PAYMENT_PHYSICAL._Entity);
							activeEvent.PaymentBases.Add(payPhysick);
							payPhysick.Count.Value = activeEvent.ServiceCount.Value;
							payPhysick.MedicalService = activeEvent.MedicalService;

							break;
						case 1:
							AKUZ.Entities.PAYMENT_LIMIT payLimit = (AKUZ.Entities.PAYMENT_LIMIT)es.Apartment.GetInstance(AKUZ.Entities.PAYMENT_LIMIT._Entity);
							es.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyDMS(selectedContract.ContractDate.Date).PaymentLimits.Add(payLimit);
							activeEvent.PaymentBases.Add(payLimit);
							payLimit.Count.Value = activeEvent.ServiceCount.Value;
							payLimit.MedicalService = activeEvent.MedicalService;
							break;
						case 2:
							AKUZ.Entities.PAYMENT_GUARANTEE payGuarantee = (AKUZ.Entities.PAYMENT_GUARANTEE)es.Apartment.GetInstance(AKUZ.Entities.PAYMENT_GUARANTEE._Entity);
							activeEvent.PaymentBases.Add(payGuarantee);
							payGuarantee.Count.Value = activeEvent.ServiceCount.Value;
							payGuarantee.MedicalService = activeEvent.MedicalService;
							break;
						case 3:
							AKUZ.Entities.PAYMENT_COMPANY payCompany = (AKUZ.Entities.PAYMENT_COMPANY)es.Apartment.GetInstance(AKUZ.Entities.PAYMENT_COMPANY._Entity);
							activeEvent.PaymentBases.Add(payCompany);
							payCompany.Count.Value = activeEvent.ServiceCount.Value;
							payCompany.MedicalService = activeEvent.MedicalService;
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Each selected top-level row releases its included services, and each selected included
		/// row releases itself.
		/// </summary>
		void UnmergeSelected()
		{
			int whoIsPay = selectedContract.WhoIsPayer.Value;
			foreach (object dataGridViewRow in ServicesGridView.SelectedRows)
			{
				AKUZ.Entities.EVENT_SERVICE currentService = (AKUZ.Entities.EVENT_SERVICE)((DataGridViewRow)dataGridViewRow).Tag;

				if (currentService.BaseEventService == null)
				{
					UnmergeChilds(currentService);

				}
				else
				{
					UnmergeYourself(currentService, whoIsPay);
				}
			}
		}

		/// <summary>
		/// The finally block refreshes the form even when unmerging throws partway, so the grid
		/// shows whatever was already changed.
		/// </summary>
		private void UnmergeMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				hasChanged = false;
				UnmergeSelected();
			}
			finally
			{
				if (hasChanged)
				{
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Merges the selected services under contextMenuService. All selected rows are first
		/// detached, then every other row is added to the target's included services and to its
		/// diagnostics route, and its guarantee-letter or policy limit links are removed.
		/// </summary>
		private void MergeMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				hasChanged = false;
				UnmergeSelected();
				bool isFree = false;
				// The merge is free when the target's catalog price is 0. Then each merged service
				// drops its cost and payment bases, and its catalog price goes into the running
				// total written to the target at the end. Otherwise the target's cost becomes its
				// own catalog price.
				decimal totalCost = GetCost(contextMenuService);
				if (totalCost == 0)
				{
					isFree = true;
				}
				foreach (DataGridViewRow row in ServicesGridView.SelectedRows)
				{
					AKUZ.Entities.EVENT_SERVICE activeService = (AKUZ.Entities.EVENT_SERVICE)row.Tag;
					decimal serviceCost = GetCost(activeService);
					// The type of the first payment base decides which list the bases are taken
					// from: guarantee bases leave their letter, limit bases leave their policy.
					if (!contextMenuService.Equals(activeService))
					{
						//разобьем платежные основания
						#region удаляем платежные основания

						AKUZ.Entities.PAYMENT_GUARANTEE payGuarantee = activeService.PaymentBases[0] as AKUZ.Entities.PAYMENT_GUARANTEE;
						if (payGuarantee != null)
						{
							AKUZ.Entities.GUARANTEE_PAY_LETTER gPay = payGuarantee.GuaranteePayLetter;
							if (gPay != null)
							{
								foreach (AKUZ.Entities.PAYMENT_GUARANTEE guar in activeService.PaymentBases)
								{
									gPay.GuaranteeLinkMedservices.GetRealList().Remove(guar);
								}
							}
						}
						else
						{
							AKUZ.Entities.PAYMENT_LIMIT payLimit = activeService.PaymentBases[0] as AKUZ.Entities.PAYMENT_LIMIT;
							if (payLimit != null)
							{
								AKUZ.Entities.POLICY policy = payLimit.Policy;
								if (policy != null)
								{
									foreach (AKUZ.Entities.PAYMENT_LIMIT limit in activeService.PaymentBases)
									{
										policy.PaymentLimits.GetRealList().Remove(limit);
									}
								}
							}
						}
						#endregion
						//созадем связки
						contextMenuService.IncludedEventServices.GetRealList().Add(activeService);
						//добавим в исследования
						AKUZ.Entities.ROUTE_TO_DIAGNOSTICS RouteResearch = null;
						foreach (AKUZ.Entities.SERVICE_RELATION_SHIPS link in contextMenuService.ServiceRelationShips)
						{
							if (link.RelationshipType.Value == (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1)
							{
								AKUZ.Entities.ROUTE_TO_DIAGNOSTICS lb = link.MedicalRecord as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
								if (lb != null)
								{
									RouteResearch = lb;
									break;
								}
							}
						}
						if (RouteResearch != null)
						{
							AKUZ.Entities.DIAGNOSTIC_RESEARCHS dr = (AKUZ.Entities.DIAGNOSTIC_RESEARCHS)RouteResearch.DiagnosticResearchs.AddNewChild();
							dr.Research = (AKUZ.Entities.RESEARCH)activeService.MedicalService.GetTheSame<AKUZ.Entities.MEDICAL_SERVICE>(dr.Apartment);
							if (!activeService.AnalisisTemplate.IsEmpty)
							{
								dr.TemplateContext.Value = activeService.AnalisisTemplate.Value;
							}
						}
						if (isFree)
						{
							activeService.Cost.Value = 0;
							activeService.PaymentBases.RemoveAll();
							totalCost += serviceCost;
							contextMenuService.Cost.Value = contextMenuService.Cost.Value + serviceCost;
						}
						activeService.BaseEventService = contextMenuService;
						hasChanged = true;
					}


				}
				contextMenuService.Cost.Value = totalCost;
			}
			finally
			{
				if (hasChanged)
				{
					SetDirty();
					RefreshData();
				}
			}
		}

		#endregion

		/// <summary>
		/// Selecting exactly one row shows that service's bookings. An untagged row clears the
		/// list.
		/// </summary>
		private void ServicesGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (ServicesGridView.SelectedRows.Count == 1)
			{
				DataGridViewRow childRow = ServicesGridView.SelectedRows[0];
				GetEntrys(childRow.Tag as AKUZ.Entities.EVENT_SERVICE);
			}
		}

		public override bool IsValid()
		{
			return base.IsValid();
		}

		/// <summary>
		/// Saves if needed, then opens the payment form for the selected contract's number, the
		/// part before the first '/'. Whether the form opens, and its flag, depend on the payer
		/// kind with the same conditions that enable the button in RefreshData; company contracts
		/// open nothing.
		/// </summary>
		private void Receptionbutton_Click(object sender, EventArgs e)
		{
			if (this.IsValid())
			{
				// New events must be saved too, because the payment form works on stored data. The
				// form is reloaded after a successful save.
				if (IsDirty || DataObject.IsNew)
				{
					if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить." +
											"\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					{
						return;
					}
					else
					{
						if (!DoSave())
						{
							return;
						}
					}
					base.DoRefresh();
				}
				PayMasterPatientForm payForm = null;
				int whoIsPayer = selectedContract.WhoIsPayer.Value;
				switch (whoIsPayer)
				{
					case (int)AKUZ.Entities.WhoIsPayer.Physical:
						payForm = new PayMasterPatientForm(false, ((AKUZ.Entities.CONTRACT)selectedContract).Number.Value.Split('/')[0]);
						break;
					case (int)AKUZ.Entities.WhoIsPayer.Limit:
						if ((decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit)) > 0)
						{
							payForm = new PayMasterPatientForm(true, ((AKUZ.Entities.CONTRACT)selectedContract).Number.Value.Split('/')[0]);
						}
						break;
					case (int)AKUZ.Entities.WhoIsPayer.Guarantee:
						decimal TotalPaidCost = (decimal)selectedContract.GetAttribute(PAID_SERVICE_CONTRACT.siaTotalCost);
						decimal ContractLimit = (decimal)selectedContract.GetAttribute(new Path(PHYSICAL_CONTRACT.siaContractLimit));
						if (TotalPaidCost > 0 && ContractLimit > 0 && 0 <= ContractLimit - TotalPaidCost)
						{
							payForm = new PayMasterPatientForm(true, ((AKUZ.Entities.CONTRACT)selectedContract).Number.Value.Split('/')[0]);
						}
						break;
					case (int)AKUZ.Entities.WhoIsPayer.Company:
						break;
					default:
						break;
				}

				if (payForm != null)
				{
					payForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
					OpenFormProcess.Run(payForm, true);
					base.DoRefresh();
				}
			}
		}

		/// <summary>
		/// Opens the certificate selector on a copy of the event after saving pending changes. On a
		/// result, the copy is merged back and saved right away, and the form is reloaded.
		/// </summary>
		private void AddNotebutton_Click(object sender, EventArgs e)
		{
			if (this.IsValid())
			{
				if (IsDirty)
				{
					if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить." +
											"\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					{
						return;
					}
					else
					{
						if (!DoSave())
						{
							return;
						}
					}
					base.DoRefresh();
				}
				AKUZ.Entities.AMBULANCE_EVENT copy = (AKUZ.Entities.AMBULANCE_EVENT)AmbulanceEvent.Clone();
				if (OpenFormProcess.Run(new CardNoteSelectorForm() { DataObject = copy}, true, "Issueddocument", this, null) is AKUZ.Entities.AMBULANCE_EVENT)
				{
					AmbulanceEvent.MergeFrom(copy);
					DoSave();
					base.DoRefresh();
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container, which owns the context menu, before the
		/// base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout and event wiring. The grid columns are at index 0 for the name, 1 for
		/// the count, 2 for the cost, 3 for the booking link and 4 for the payment status. The
		/// row-building methods and click handlers index these positions directly.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.PaidServicesAmbulanceEventFormNew));
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this.NewContractButton = new System.Windows.Forms.Button();
			this.EntryGroupBox = new System.Windows.Forms.GroupBox();
			this.EntryToServicelistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.ContractsComboBox = new System.Windows.Forms.ComboBox();
			this.ContractPropButton = new System.Windows.Forms.Button();
			this.ContractGroupBox = new System.Windows.Forms.GroupBox();
			this.Receptionbutton = new System.Windows.Forms.Button();
			this.Printbutton = new System.Windows.Forms.Button();
			this.DiscountSumDbcTextBox = new System.Windows.Forms.Label();
			this.TotalCostTextBox = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.CostIsContractLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Deletebutton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.AddTemplateLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddIncludeServicelinkLabel = new System.Windows.Forms.LinkLabel();
			this.DiscountLabel = new System.Windows.Forms.LinkLabel();
			this.AddServiceLabel = new System.Windows.Forms.LinkLabel();
			this.ServicesGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.ServiceMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MergeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UnmergeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MainPaymentgroupBox = new System.Windows.Forms.Panel();
			this.AddNotebutton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.EntryGroupBox.SuspendLayout();
			this.ContractGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).BeginInit();
			this.ServiceMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// NewContractButton
			// 
			this.NewContractButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.NewContractButton.Image = ((System.Drawing.Image)(resources.GetObject("NewContractButton.Image")));
			this.NewContractButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.NewContractButton.Location = new System.Drawing.Point(425, 12);
			this.NewContractButton.Margin = new System.Windows.Forms.Padding(0);
			this.NewContractButton.Name = "NewContractButton";
			this.NewContractButton.Size = new System.Drawing.Size(90, 24);
			this.NewContractButton.TabIndex = 1;
			this.NewContractButton.Text = "Новый";
			this.NewContractButton.UseVisualStyleBackColor = true;
			this.NewContractButton.Click += new System.EventHandler(this.NewContractBbutton_Click);
			// 
			// EntryGroupBox
			// 
			this.EntryGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EntryGroupBox.Controls.Add(this.EntryToServicelistView);
			this.EntryGroupBox.Location = new System.Drawing.Point(6, 486);
			this.EntryGroupBox.Name = "EntryGroupBox";
			this.EntryGroupBox.Size = new System.Drawing.Size(548, 135);
			this.EntryGroupBox.TabIndex = 3;
			this.EntryGroupBox.TabStop = false;
			this.EntryGroupBox.Text = "Существующие записи на прием";
			// 
			// EntryToServicelistView
			// 
			this.EntryToServicelistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9});
			this.EntryToServicelistView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EntryToServicelistView.FullRowSelect = true;
			this.EntryToServicelistView.GridLines = true;
			this.EntryToServicelistView.HideSelection = false;
			this.EntryToServicelistView.Location = new System.Drawing.Point(3, 16);
			this.EntryToServicelistView.Name = "EntryToServicelistView";
			this.EntryToServicelistView.Size = new System.Drawing.Size(542, 116);
			this.EntryToServicelistView.TabIndex = 1;
			this.EntryToServicelistView.UseCompatibleStateImageBehavior = false;
			this.EntryToServicelistView.View = System.Windows.Forms.View.Details;
			this.EntryToServicelistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryToServicelistView_KeyDown);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата приема";
			this.columnHeader2.Width = 88;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Специалист";
			this.columnHeader3.Width = 215;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Время";
			this.columnHeader4.Width = 79;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "№ талона";
			this.columnHeader9.Width = 87;
			// 
			// ContractsComboBox
			// 
			this.ContractsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ContractsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ContractsComboBox.FormattingEnabled = true;
			this.ContractsComboBox.Location = new System.Drawing.Point(6, 39);
			this.ContractsComboBox.Name = "ContractsComboBox";
			this.ContractsComboBox.Size = new System.Drawing.Size(537, 21);
			this.ContractsComboBox.TabIndex = 3;
			this.ContractsComboBox.SelectedIndexChanged += new System.EventHandler(this.ContractsComboBox_SelectedIndexChanged);
			// 
			// ContractPropButton
			// 
			this.ContractPropButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ContractPropButton.Image = ((System.Drawing.Image)(resources.GetObject("ContractPropButton.Image")));
			this.ContractPropButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ContractPropButton.Location = new System.Drawing.Point(396, 12);
			this.ContractPropButton.Margin = new System.Windows.Forms.Padding(0);
			this.ContractPropButton.Name = "ContractPropButton";
			this.ContractPropButton.Size = new System.Drawing.Size(24, 24);
			this.ContractPropButton.TabIndex = 0;
			this.ContractPropButton.UseVisualStyleBackColor = true;
			this.ContractPropButton.Click += new System.EventHandler(this.ContractPropButton_Click);
			// 
			// ContractGroupBox
			// 
			this.ContractGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ContractGroupBox.Controls.Add(this.AddNotebutton);
			this.ContractGroupBox.Controls.Add(this.Receptionbutton);
			this.ContractGroupBox.Controls.Add(this.Printbutton);
			this.ContractGroupBox.Controls.Add(this.DiscountSumDbcTextBox);
			this.ContractGroupBox.Controls.Add(this.TotalCostTextBox);
			this.ContractGroupBox.Controls.Add(this.label9);
			this.ContractGroupBox.Controls.Add(this.CostIsContractLabel);
			this.ContractGroupBox.Controls.Add(this.label5);
			this.ContractGroupBox.Controls.Add(this.ContractsComboBox);
			this.ContractGroupBox.Controls.Add(this.NewContractButton);
			this.ContractGroupBox.Controls.Add(this.Deletebutton);
			this.ContractGroupBox.Controls.Add(this.ContractPropButton);
			this.ContractGroupBox.Location = new System.Drawing.Point(6, 3);
			this.ContractGroupBox.Name = "ContractGroupBox";
			this.ContractGroupBox.Size = new System.Drawing.Size(549, 118);
			this.ContractGroupBox.TabIndex = 0;
			this.ContractGroupBox.TabStop = false;
			this.ContractGroupBox.Text = "Договор";
			// 
			// Receptionbutton
			// 
			this.Receptionbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Receptionbutton.Location = new System.Drawing.Point(309, 90);
			this.Receptionbutton.Name = "Receptionbutton";
			this.Receptionbutton.Size = new System.Drawing.Size(75, 23);
			this.Receptionbutton.TabIndex = 10;
			this.Receptionbutton.Text = "Проводка";
			this.Receptionbutton.UseVisualStyleBackColor = true;
			this.Receptionbutton.Click += new System.EventHandler(this.Receptionbutton_Click);
			// 
			// Printbutton
			// 
			this.Printbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Printbutton.Location = new System.Drawing.Point(388, 90);
			this.Printbutton.Name = "Printbutton";
			this.Printbutton.Size = new System.Drawing.Size(155, 23);
			this.Printbutton.TabIndex = 9;
			this.Printbutton.Text = "Печать документов";
			this.Printbutton.UseVisualStyleBackColor = true;
			this.Printbutton.Click += new System.EventHandler(this.PrintTalonButton_Click);
			// 
			// DiscountSumDbcTextBox
			// 
			this.DiscountSumDbcTextBox.AutoSize = true;
			this.DiscountSumDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DiscountSumDbcTextBox.Location = new System.Drawing.Point(277, 18);
			this.DiscountSumDbcTextBox.Name = "DiscountSumDbcTextBox";
			this.DiscountSumDbcTextBox.Size = new System.Drawing.Size(11, 13);
			this.DiscountSumDbcTextBox.TabIndex = 7;
			this.DiscountSumDbcTextBox.Text = "!";
			// 
			// TotalCostTextBox
			// 
			this.TotalCostTextBox.AutoSize = true;
			this.TotalCostTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TotalCostTextBox.Location = new System.Drawing.Point(134, 18);
			this.TotalCostTextBox.Name = "TotalCostTextBox";
			this.TotalCostTextBox.Size = new System.Drawing.Size(11, 13);
			this.TotalCostTextBox.TabIndex = 6;
			this.TotalCostTextBox.Text = "!";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label9.Location = new System.Drawing.Point(220, 18);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Скидка";
			// 
			// CostIsContractLabel
			// 
			this.CostIsContractLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CostIsContractLabel.AutoSize = true;
			this.CostIsContractLabel.Enabled = false;
			this.CostIsContractLabel.Location = new System.Drawing.Point(6, 96);
			this.CostIsContractLabel.Name = "CostIsContractLabel";
			this.CostIsContractLabel.Size = new System.Drawing.Size(88, 13);
			this.CostIsContractLabel.TabIndex = 3;
			this.CostIsContractLabel.Text = "Оплачено 0 руб.";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new System.Drawing.Point(6, 18);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(118, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Итого по договору";
			// 
			// Deletebutton
			// 
			this.Deletebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Deletebutton.Image = global::AKUZ.Client.Properties.Resources.delete2;
			this.Deletebutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Deletebutton.Location = new System.Drawing.Point(519, 12);
			this.Deletebutton.Margin = new System.Windows.Forms.Padding(0);
			this.Deletebutton.Name = "Deletebutton";
			this.Deletebutton.Size = new System.Drawing.Size(24, 24);
			this.Deletebutton.TabIndex = 2;
			this.Deletebutton.UseVisualStyleBackColor = true;
			this.Deletebutton.Click += new System.EventHandler(this.DeleteContractButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.AddTemplateLinkLabel);
			this.groupBox1.Controls.Add(this.AddIncludeServicelinkLabel);
			this.groupBox1.Controls.Add(this.DiscountLabel);
			this.groupBox1.Controls.Add(this.AddServiceLabel);
			this.groupBox1.Controls.Add(this.ServicesGridView);
			this.groupBox1.Location = new System.Drawing.Point(6, 204);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(548, 263);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Услуги по договору";
			// 
			// AddTemplateLinkLabel
			// 
			this.AddTemplateLinkLabel.AutoSize = true;
			this.AddTemplateLinkLabel.Location = new System.Drawing.Point(6, 13);
			this.AddTemplateLinkLabel.Name = "AddTemplateLinkLabel";
			this.AddTemplateLinkLabel.Size = new System.Drawing.Size(154, 13);
			this.AddTemplateLinkLabel.TabIndex = 7;
			this.AddTemplateLinkLabel.TabStop = true;
			this.AddTemplateLinkLabel.Text = "Добавить услуги по шаблону";
			this.AddTemplateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddTemplateLinkLabel_LinkClicked);
			// 
			// AddIncludeServicelinkLabel
			// 
			this.AddIncludeServicelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddIncludeServicelinkLabel.AutoSize = true;
			this.AddIncludeServicelinkLabel.Location = new System.Drawing.Point(232, 13);
			this.AddIncludeServicelinkLabel.Name = "AddIncludeServicelinkLabel";
			this.AddIncludeServicelinkLabel.Size = new System.Drawing.Size(144, 13);
			this.AddIncludeServicelinkLabel.TabIndex = 6;
			this.AddIncludeServicelinkLabel.TabStop = true;
			this.AddIncludeServicelinkLabel.Text = "Добавить несколько услуг";
			this.AddIncludeServicelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddIncludeServicelinkLabel_LinkClicked);
			// 
			// DiscountLabel
			// 
			this.DiscountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiscountLabel.AutoSize = true;
			this.DiscountLabel.Location = new System.Drawing.Point(385, 13);
			this.DiscountLabel.Name = "DiscountLabel";
			this.DiscountLabel.Size = new System.Drawing.Size(95, 13);
			this.DiscountLabel.TabIndex = 5;
			this.DiscountLabel.TabStop = true;
			this.DiscountLabel.Text = "Добавить скидку";
			this.DiscountLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiscountLabel_LinkClicked);
			// 
			// AddServiceLabel
			// 
			this.AddServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddServiceLabel.AutoSize = true;
			this.AddServiceLabel.Location = new System.Drawing.Point(485, 13);
			this.AddServiceLabel.Name = "AddServiceLabel";
			this.AddServiceLabel.Size = new System.Drawing.Size(57, 13);
			this.AddServiceLabel.TabIndex = 4;
			this.AddServiceLabel.TabStop = true;
			this.AddServiceLabel.Text = "Добавить";
			this.AddServiceLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServiceLabel_LinkClicked);
			// 
			// ServicesGridView
			// 
			this.ServicesGridView.AllowUserToAddRows = false;
			this.ServicesGridView.AllowUserToDeleteRows = false;
			this.ServicesGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ServicesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ServicesGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.ServicesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ServicesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column3,
            this.Column5});
			this.ServicesGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.ServicesGridView.Location = new System.Drawing.Point(3, 32);
			this.ServicesGridView.Name = "ServicesGridView";
			this.ServicesGridView.ReadOnly = true;
			this.ServicesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ServicesGridView.Size = new System.Drawing.Size(542, 244);
			this.ServicesGridView.TabIndex = 3;
			this.ServicesGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ServicesGridView_CellContentClick);
			this.ServicesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ServicesGridView_CellDoubleClick);
			this.ServicesGridView.SelectionChanged += new System.EventHandler(this.ServicesGridView_SelectionChanged);
			this.ServicesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServicesGridView_KeyDown);
			this.ServicesGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ServicesGridView_MouseClick);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Наименование";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "Кол-во";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "Стоимость";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column3
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column3.HeaderText = "Запись";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// Column5
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column5.HeaderText = "Оплата";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			// 
			// ServiceMenuStrip
			// 
			this.ServiceMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MergeMenuItem,
            this.UnmergeMenuItem});
			this.ServiceMenuStrip.Name = "ServiceMenuStrip";
			this.ServiceMenuStrip.Size = new System.Drawing.Size(251, 48);
			// 
			// MergeMenuItem
			// 
			this.MergeMenuItem.Name = "MergeMenuItem";
			this.MergeMenuItem.Size = new System.Drawing.Size(250, 22);
			this.MergeMenuItem.Text = "Объединить в один прием";
			this.MergeMenuItem.Click += new System.EventHandler(this.MergeMenuItem_Click);
			// 
			// UnmergeMenuItem
			// 
			this.UnmergeMenuItem.Name = "UnmergeMenuItem";
			this.UnmergeMenuItem.Size = new System.Drawing.Size(250, 22);
			this.UnmergeMenuItem.Text = "Разъединить вложенные услуги";
			this.UnmergeMenuItem.Click += new System.EventHandler(this.UnmergeMenuItem_Click);
			// 
			// MainPaymentgroupBox
			// 
			this.MainPaymentgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MainPaymentgroupBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.MainPaymentgroupBox.Location = new System.Drawing.Point(6, 127);
			this.MainPaymentgroupBox.MinimumSize = new System.Drawing.Size(530, 73);
			this.MainPaymentgroupBox.Name = "MainPaymentgroupBox";
			this.MainPaymentgroupBox.Size = new System.Drawing.Size(549, 73);
			this.MainPaymentgroupBox.TabIndex = 6;
			// 
			// AddNotebutton
			// 
			this.AddNotebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddNotebutton.Location = new System.Drawing.Point(223, 90);
			this.AddNotebutton.Name = "AddNotebutton";
			this.AddNotebutton.Size = new System.Drawing.Size(82, 23);
			this.AddNotebutton.TabIndex = 10;
			this.AddNotebutton.Text = "Справки";
			this.AddNotebutton.UseVisualStyleBackColor = true;
			this.AddNotebutton.Click += new System.EventHandler(this.AddNotebutton_Click);
			// 
			// PaidServicesAmbulanceEventFormNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MainPaymentgroupBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ContractGroupBox);
			this.Controls.Add(this.EntryGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "PaidServicesAmbulanceEventFormNew";
			this.Size = new System.Drawing.Size(560, 624);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.EntryGroupBox.ResumeLayout(false);
			this.ContractGroupBox.ResumeLayout(false);
			this.ContractGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).EndInit();
			this.ServiceMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

}
