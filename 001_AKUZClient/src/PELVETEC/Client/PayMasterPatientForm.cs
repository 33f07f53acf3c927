/*
 * Runs a cashier screen for the contract that the embedded search form finds. Each time the search
 * result changes, RefreshPaymentPanel rebuilds the receipt list, the service and schedule grid,
 * and the totals. Adding a receipt (linkLabel_LinkClicked) or processing a return
 * (Openbutton_Click) edits a clone in a modal form and may record loyalty-card transactions. For a
 * contract with WhoIsPayer 0 and a cash or electronic type, it then registers a check through the
 * KkmClient built in the constructor. The clone is merged and saved only if that step succeeds.
 * The sorted algorithms dictionary is filled once at construction and rescores loyalty points,
 * while the shift buttons open, close and report on the same KkmClient.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using VCLib.Extensions.BaseObject;
using PriteTra.Expression;
using VCLib.Client.Hardware;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using VCLib.Client;
using VCLib.Client.UserInterface;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using VCLib.Client.KkmIntegration;
using AKUZ.Entities;
using PELVETEC.Processes;


namespace AKUZ.Client
{
    public partial class PayMasterPatientForm : BaseForm
    {
        /// <summary>
        /// Text that TryPrintCheckKKm shows when OpenShift(true) returns false, so the register
        /// step fails before any check is sent.
        /// </summary>
        protected const string ErrorMsg = "Операция запрещена или смена открыта другим пользователем!";
        /// <summary>
        /// Set only as a side effect of reading Caption, so it stays null until the caption has
        /// been read. Both save paths pass it as the "CashCode" parameter to
        /// CashMachineSendProcess.
        /// </summary>
        private object cashCode;
        /// <summary>
        /// Assigned only in the constructor. It stays null when there is no branch, no matching KKM
        /// settings, or the selection form returns nothing. Initialize disables the shift button
        /// when it is null, and every payment path checks it before calling TryPrintCheckKKm.
        /// </summary>
        private readonly KkmClient _kkmClient;

        /// <summary>
        /// Recomputed on every read. With a configured machine ID of, say, 3, it queries that
        /// CASH_MACHINE's name and returns "Кассовый аппарат № 3 | &lt;name&gt;". Without one it
        /// returns the generic caption and leaves cashCode untouched.
        /// </summary>
        public override string Caption
        {
            get
            {
                // The configuration value is requested as int, and the later (int) casts rely on
                // that type.
                object value = MainForm.Form.GetGuiConfig("PELVETEC.Client.CashMachine", typeof(int));
                if (value != null)
                {
                    // Keeping the machine ID here is the only way cashCode gets a value for the
                    // cash-machine process used when no KkmClient exists.
                    cashCode = value;
                    Criteria conditionCashMachine = new Criteria();
                    conditionCashMachine.Add(new Criterion(new Path(CASH_MACHINE.siaCashMachineID), new ConstOperand((int)value)));
                    // QueryValue returns just the siaName attribute, and [0, 0] reads the first
                    // column of the first returned row.
                    QueryValueResult resultCashMachine = new QueryValue("AKUZ.CASH_MACHINE", conditionCashMachine) { Value = CASH_MACHINE.siaName }.Run();
                    return string.Format("Кассовый аппарат № {0} | {1}", (int)value, resultCashMachine[0, 0]);
                }
                else
                    return "Кассовые операции";
            }
        }

        /// <summary>
        /// Maps each loyalty lexem's SortKey to its algorithm text. Being a SortedDictionary,
        /// ExecuteAlgorithms walks it in ascending key order, and Add rejects a duplicate key,
        /// which GetAlgoList turns into a blocking error.
        /// </summary>
        System.Collections.Generic.SortedDictionary<int, string> algorithms = new System.Collections.Generic.SortedDictionary<int, string>();
        
        /// <summary>
        /// When true, hides the partial-payment box once a contract is found and refuses to add
        /// receipts to contracts with WhoIsPayer 0.
        /// </summary>
        private bool reception;
        /// <summary>
        /// Controls must exist before anything else touches them, so InitializeComponent runs
        /// first. GetAlgoList may disable the whole form. The ChangeOk handler is attached before
        /// the search text is prefilled, so a search started from that text already reaches
        /// MainFoundForm_ChangeOk.
        /// </summary>
        public PayMasterPatientForm(bool reception = false, string contractNumber = null)
		{
            this.InitializeComponent();
            
            this.reception = reception;

            GetAlgoList();
            
            MainFoundForm.ChangeOk += new FindContractBaseForm.PatientFound(this.MainFoundForm_ChangeOk);
            if (!string.IsNullOrEmpty(contractNumber))
            {
                MainFoundForm.SearchTextBox.Text = contractNumber;
            }

            #region Инциализация ККМ
            // KKM setup needs a branch, so without one _kkmClient stays null and only the older
            // cash-machine path can register payments.
            if(LocalConfiguration.Branch != null)
            {
                // Only the listed settings attributes are loaded, which is all
                // KkmClient.GetInstance and KkmSelectForm are given.
                var q = new Query(KKM_SETTINGS._Entity);
                q.ReturnAttributes = new PathsCollection(new List<IStepAttribute>()
                    {
                        KKM_SETTINGS.siaKkmName,
                        KKM_SETTINGS.siaDeviceNumber,
                        KKM_SETTINGS.siaHost,
                        KKM_SETTINGS.siaPort,
                        KKM_SETTINGS.siaFio,
                        KKM_SETTINGS.siaInn,
                        KKM_SETTINGS.siaLogin,
                        KKM_SETTINGS.siaPassword,
                        KKM_SETTINGS.siaTimeOut
                    });
                var criteria = new Criteria();
                // Restricts the settings to the current branch.
                criteria.Add(new Criterion(new Path(KKM_SETTINGS.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
                // Counts the settings' worker links that point to the current worker. The next
                // criterion keeps only settings where that count is above zero, so a device
                // appears only if this worker is linked to it.
                var countFunction = new ChildCount(new Path(KKM_SETTINGS.sicKkmWorkerLinks),
                    new Count(),
                                                   new Criterion(new Path(KKM_WORKER_LINK.sipWorker), new BaseObjectOperand((LocalConfiguration.CurrentPost.Worker))));
                criteria.Add(new Criterion(countFunction, new ConstOperand(0), CriterionOperator.Greater));
                q.Condition = criteria;
                var result = q.Run();
                // With no rows there is no client. One row is used directly. Two or more rows open
                // KkmSelectForm modally, and a cancelled choice that returns null leaves
                // _kkmClient null.
                if (result.Count > 0)
                {
                    KKM_SETTINGS kkm;
                    if (result.Count == 1)
                    {
                        kkm = result[0] as KKM_SETTINGS;
                    }
                    else {
                        kkm =
                            OpenFormProcess.Run(new KkmSelectForm(result),true) as KKM_SETTINGS;
                    }
                    if (kkm != null)
                    {
                        // The worker's FIO and INN values are handed to the client together with
                        // the chosen settings.
                        _kkmClient = KkmClient.GetInstance(kkm,LocalConfiguration.CurrentPost.Worker.FIO.Value,LocalConfiguration.CurrentPost.Worker.Inn.Value);
                    }
                }
            }
            #endregion
		}

        /// <summary>
        /// Asks the device for the shift state once when the form initialises, then paints the
        /// shift button to match.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            
            // Hidden first so it stays hidden both without a client and when the shift is closed.
            // It becomes visible only when GetKKMShiftStatus reports an open shift.
            ReportButton.Visible = false;
            if (_kkmClient != null)
            {
                bool isOpen = _kkmClient.GetKKMShiftStatus();
                ChangeOpenCloseShiftButtonState(isOpen);
                ReportButton.Visible = isOpen;
            }

            // Without a client, the shift button is disabled, which keeps
            // OpenCloseShiftButton_Click from calling through a null _kkmClient.
            OpenCloseShiftButton.Enabled = _kkmClient != null;
        }

        /// <summary>
        /// Loads the loyalty scoring algorithms only when the loyalty system is enabled. It selects
        /// lexems of the main LPU whose DateBegin &lt;= today &lt;= DateEnd, both ends inclusive,
        /// then sorts them by SortKey before filling the dictionary.
        /// </summary>
        private void GetAlgoList()
        {
            if (PaidServicesClientModule.UseLoyalitySistem)
            {
                Query q = new Query(LOYALITY_CARD_LEXEM._Entity);
                Criteria c = new Criteria();
                c.Add(new Criterion(LOYALITY_CARD_LEXEM.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                c.Add(new Criterion(LOYALITY_CARD_LEXEM.siaDateBegin,new ConstOperand(LocalConfiguration.GetDateTime().Date),CriterionOperator.LessOrEqual));
                c.Add(new Criterion(LOYALITY_CARD_LEXEM.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                q.Condition = c;
                q.ReturnAttributes.Add(LOYALITY_CARD_LEXEM.siaAlgorithm);
                q.ReturnAttributes.Add(LOYALITY_CARD_LEXEM.siaSortKey);
                var r = q.Run();
                // The dictionary sorts by key anyway, but sorting first means the entries before a
                // duplicate key are the ones loaded when the loop stops.
                r.Sort(new LexemList(LOYALITY_CARD_LEXEM.siaSortKey));
                foreach (LOYALITY_CARD_LEXEM lexem in r)
                {
                    try
                    {
                        // Any exception from Add, such as a repeated SortKey, stops loading. With
                        // keys 1, 2, 2, the entries for 1 and 2 are kept, the second 2 triggers
                        // the message, and the form is disabled.
                        algorithms.Add(lexem.SortKey.Value, lexem.Algorithm.Value);
                    }catch(Exception)
                    {
                        MessageBox.Show("В алгоритмах подсчета баллов по программе лояльности"+Environment.NewLine+
                            " присутствуют два или более алгоритма с одинаковым индексом."+Environment.NewLine+
                            " Продолжение работы кассы невозможно","Ошибка");
                        // Disabling the form blocks all cashier actions, because scoring with an
                        // ambiguous algorithm order is refused.
                        Enabled = false;
                        return;
                    }
                }
            }
        }

		/// <summary>
		/// Reacts to the search form's result. A null DataObject resets the screen, and a found
		/// contract enables the receipt actions and rebuilds every view.
		/// </summary>
		private void MainFoundForm_ChangeOk()
		{
			if (this.MainFoundForm.DataObject == null)
			{
                linkLabel1.Enabled = false;
                CrazyRemovelinkLabel.Enabled = false;
                ServicesGridView.Rows.Clear();
                // Hiding and then showing with nothing added in between leaves the panel empty.
                // The pair also balances the SuspendLayout inside HidePanelBeforeUpdate.
                HidePanelBeforeUpdate(PaymentPanel);
                ShowPanelAfterUpdate(PaymentPanel);
			}
			else
			{
                if (reception)
                {
                    // On the reception variant, partial payment is neither offered nor checkable,
                    // so linkLabel_LinkClicked always opens PaymentGeneralForm there.
                    PartPaymentBox.Enabled = false;
                    PartPaymentBox.Visible = false;
                }
                linkLabel1.Enabled = true;
                CrazyRemovelinkLabel.Enabled = true;
				// The search form is initialised before RefreshPaymentPanel reads its DataObject.
				MainFoundForm.Initialize();
                // The bulk-removal link is visible only in debug mode.
                if (MainForm.Form.DebugMode)
                    CrazyRemovelinkLabel.Visible = true;
                else
                    CrazyRemovelinkLabel.Visible = false;
				this.RefreshPaymentPanel();
			}
		}

        /// <summary>
        /// Must be followed by ShowPanelAfterUpdate, because it suspends layout and hides the
        /// panel. It also drops all payment controls and row styles so rows can be re-added from
        /// index 0.
        /// </summary>
        private void HidePanelBeforeUpdate(TableLayoutPanel panel)
        {
            panel.Hide();
            panel.SuspendLayout();
            panel.Controls.Clear();
            panel.RowStyles.Clear();
            panel.ColumnCount = 1;
        }

        /// <summary>
        /// Resumes the layout suspended by HidePanelBeforeUpdate, re-enables and shows the panel,
        /// and scrolls it back to the start so a rebuilt list opens at its first receipt.
        /// </summary>
        private void ShowPanelAfterUpdate(TableLayoutPanel panel)
        {
            panel.ResumeLayout();
            panel.Show();
            panel.Enabled = true;
            panel.AutoScrollPosition = new Point(1,1);
        }

		/// <summary>
		/// Expects MainFoundForm.DataObject to hold a PHYSICAL_CONTRACT. It rebuilds the grid, adds
		/// one PaymentControlNew per visible receipt in payment-number order, and then sets the
		/// totals labels.
		/// </summary>
		private void RefreshPaymentPanel()
		{
            this.RefreshServicesGridView();

            PHYSICAL_CONTRACT physicalContract = this.MainFoundForm.DataObject as PHYSICAL_CONTRACT;
            // Sorting by payment number makes panel row 0 the lowest-numbered receipt.
            physicalContract.ContractPayments.Sort(new LexemList(new Path(CONTRACT_PAYMENT.siaPaymentNumber)));
            
            HidePanelBeforeUpdate(this.PaymentPanel);
            // num is the next free panel row and advances only for receipts actually added.
            int num = 0;
            decimal num2 = 0m;
            this.CostContractLabel.Text = "0";
            this.UslugiCounterLabel.Text = "0";
			foreach (CONTRACT_PAYMENT contractPayment in physicalContract.ContractPayments)
			{
                // A receipt that already has a return (ReturnPaymentContract set) is listed only
                // when the checkbox is ticked. Others are always listed.
                if (contractPayment.ReturnPaymentContract == null || this.ShowOldPaymentcheckBox.Checked)
                {
                    PaymentControlNew newPayment = new PaymentControlNew();   
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    newPayment.StatusLabel.Text = "Тип квитанции:" + contractPayment.ContractType.ToString();
                    sb.Append("Квитанция №" + contractPayment.PaymentNumber.Value);
                    sb.AppendLine(" от " + contractPayment.CreateDate.Date.ToShortDateString());
                    sb.AppendLine("Сумма: " + String.Format("{0:C2}", contractPayment.Cost.Value));
                    sb.AppendLine("Услуги в составе:");
                    foreach (var paymentBase in contractPayment.PaymentBases)
                    {
                        // A single negative base relabels the whole receipt as a refund. Later
                        // positive bases do not change the label back.
                        if (paymentBase.Cost.Value < 0)
                            newPayment.StatusLabel.Text = "Тип квитанции: " + "Возврат денежных средств";
                        sb.AppendLine("- " +paymentBase.EventService.MedicalService.Name.Value + " Цена: " +
                                      String.Format("{0:C2}", paymentBase.Cost.Value));                        
                    }
                    newPayment.Namelabel.Text = sb.ToString();

                    // Openbutton_Click finds the receipt through this Tag on the button's parent.
                    newPayment.Tag = contractPayment;
                    newPayment.Width = this.PaymentPanel.Width - 10;
                    newPayment.Dock = DockStyle.Top;
                    System.Windows.Forms.TextRenderer.MeasureText(newPayment.Namelabel.Text,newPayment.Namelabel.Font);
                    // Receipts that already have a return get a disabled Open button, so a return
                    // can be started only from a receipt without one.
                    if (contractPayment.ReturnPaymentContract == null)
                        newPayment.Openbutton.Click += this.Openbutton_Click;
                    else
                        newPayment.Openbutton.Enabled = false;
                    // Row index num in column 0, matching the single-column layout set by
                    // HidePanelBeforeUpdate.
                    PaymentPanel.Controls.Add(newPayment, 0, num);
                    num++;
                    num2 += contractPayment.Cost.Value;
                }
			}
            ShowPanelAfterUpdate(PaymentPanel);

            // Replaces the "0" placeholder set above with the contract's siaTotalPaidCost,
            // formatted as currency.
            this.CostContractLabel.Text = string.Format("{0:C2}", (decimal)((AKUZ.Entities.PHYSICAL_CONTRACT)MainFoundForm.DataObject).GetAttribute(PHYSICAL_CONTRACT.siaTotalPaidCost));
            // Counts every event service of the contract, paid or not.
            this.UslugiCounterLabel.Text = ((PAID_SERVICE_CONTRACT)this.MainFoundForm.DataObject).EventServices.Count.ToString();
            // Called here for its side effect on PayUslugiCounterLabel. The returned cost is not
            // used by this method.
            this.CalculateCostContract(physicalContract);
        }

		/// <summary>
		/// Starts a return for the receipt whose Open button was clicked. The button must be a
		/// direct child of the PaymentControlNew whose Tag holds the receipt.
		/// </summary>
		private void Openbutton_Click(object sender, EventArgs e)
		{
			CONTRACT_PAYMENT contractPayment = (CONTRACT_PAYMENT)((Button)sender).Parent.Tag;
            if (contractPayment != null)
            {
                // The return form edits a clone, so the listed receipt changes only when MergeFrom
                // runs after a successful register step.
                CONTRACT_PAYMENT payment = (CONTRACT_PAYMENT)contractPayment.Clone();
                // A cancelled form yields null, and nothing after this is done.
                payment = OpenFormProcess.Run(new ServiceReturnPaymentForm(payment) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true, null, this, null) as CONTRACT_PAYMENT;
                if (payment != null)
                {
                    // Also refreshes the paid-services counter label as a side effect of
                    // CalculateCostContract.
                    payment.PhysicalContract.CostContract.Value = CalculateCostContract(payment.PhysicalContract);

                    // Loyalty points are adjusted only for WhoIsPayer 0, only when the return
                    // exists, and only with the loyalty system on.
                    if (payment.PhysicalContract.WhoIsPayer.Value == 0)
                    {
                        var ret = payment.ReturnPaymentContract;
                        if (ret != null && PaidServicesClientModule.UseLoyalitySistem)
                        {
                            LOYALITY_CARD card = CheckLoyalityCard(payment.PhysicalContract);
                            if (card != null)
                                foreach (PAYMENT_BASE p in payment.PaymentBases)
                                {
                                    // Only original bases that carried a loyalty transaction are
                                    // matched, each against the negative (refund) bases of the
                                    // return for the same event service.
                                    if (p.LoaylityTransaction != null)
                                        foreach (PAYMENT_BASE retP in ret.PaymentBases)
                                        {
                                            if (retP.Cost.Value < 0 && retP.EventService.Equals(p.EventService))
                                            {
                                                // When the return's payment type value is 7, the
                                                // original base cost is credited back as points.
                                                // Decimal.ToInt32 truncates toward zero, so a cost
                                                // of 500.75 gives +500.
                                                if (retP.ContractPayment.PaymentType.Value == 7)
                                                {
                                                    LOYALITY_TRANSACTION transaction =
                                                        (LOYALITY_TRANSACTION) card.LoaylityTransactions.AddNewChild();
                                                    transaction.TransactionDate.Value = LocalConfiguration.GetDateTime();
                                                    transaction.EventService = retP.EventService;
                                                    transaction.ContractPayment = ret;
                                                    transaction.PaymentBase = retP;
                                                    transaction.Ball.Value = Decimal.ToInt32(p.Cost.Value);
                                                    transaction.Users = LocalConfiguration.CurrentUser;
                                                    // Computed after every field it hashes is set,
                                                    // including Ball.
                                                    transaction.ControlSumma.Value = GenerateControlSumma(transaction);
                                                }
                                                else
                                                {
                                                    // Otherwise the original transaction is mirrored. An
                                                    // old Ball of 120 gives a new transaction of -120,
                                                    // cancelling the points it awarded.
                                                    LOYALITY_TRANSACTION oldTransaction = p.LoaylityTransaction;
                                                    LOYALITY_TRANSACTION transaction =
                                                        (LOYALITY_TRANSACTION) card.LoaylityTransactions.AddNewChild();
                                                    transaction.TransactionDate.Value = LocalConfiguration.GetDateTime();
                                                    transaction.EventService = retP.EventService;
                                                    transaction.ContractPayment = ret;
                                                    transaction.PaymentBase = retP;
                                                    transaction.Ball.Value = 0 - oldTransaction.Ball.Value;
                                                    transaction.Users = LocalConfiguration.CurrentUser;
                                                    transaction.ControlSumma.Value = GenerateControlSumma(transaction);
                                                }
                                            }
                                        }
                                }
                        }
                    }
                    // Stays true when no KKM step applies, so the payment is saved without any
                    // device.
                    bool trySave = true;
                    if (_kkmClient != null && (this.MainFoundForm.DataObject as PHYSICAL_CONTRACT).WhoIsPayer.Value == 0)
                    {
                        // Only cash, electronic or mixed returns go through the device. Other
                        // payment types are saved without a check.
                        if (payment.PaymentType.Value == (int)PaymentMode.Cash
                            || payment.PaymentType.Value == (int)PaymentMode.Electronic || payment.PaymentType.Value == (int)PaymentMode.CashAndElectronic)
                        {
                            // Here an expired contract is one whose FinishDate is before the
                            // current moment; the add-receipt path compares with today's date.
                            // Both skip a null FinishDate (an open-ended contract).
                            if (!payment.PhysicalContract.FinishDate.IsNull &&
                                payment.PhysicalContract.FinishDate.Value < DateTime.Now)
                            {
                                MessageBox.Show("Договор не активен", "Регистрация чека", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                trySave = false;
                            }
                            else
                            {
                                // A false result, whether from a device failure or a rejected
                                // check, prevents the save below.
                                trySave = TryPrintCheckKKm(payment);
                            }
                        }
                    }

                    if (trySave)// Сохраняем наряд только при положительном ответе ККМ
                    {
                        // Copies the edited clone into the listed receipt and persists it.
                        contractPayment.MergeFrom(payment);
                        contractPayment.Save();
                    }

                    //Регистрируем чек на кассе
                    if (PaidServicesClientModule.UseCashMachine && _kkmClient == null
                        && (this.MainFoundForm.DataObject as PHYSICAL_CONTRACT).WhoIsPayer.Value == 0)
                    {
                        // This branch runs only with no KkmClient, in which case trySave was never
                        // cleared and the payment is already saved. Mixed cash-and-electronic
                        // payments are not sent here.
                        if (payment.PaymentType.Value == (int)PaymentMode.Cash || payment.PaymentType.Value == (int)PaymentMode.Electronic)
                        {
                            Process process = CashMachineSendProcess.Create(payment);
                            process.SetParameterValue("CashCode", cashCode);
                            process.Run();
                        }
                    }
                    
                    // Reloads the contract from the search form before rebuilding the panel, so
                    // the panel shows the saved state.
                    this.MainFoundForm.NeedMoreData();
                    this.MainFoundForm.RefreshData();
                    this.RefreshPaymentPanel();
                }
            }
        }

		/// <summary>
		/// Adds a new receipt to the found contract through a modal payment form, then books
		/// loyalty points, registers a check and saves, as described for Openbutton_Click.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PHYSICAL_CONTRACT physicalContract = this.MainFoundForm.DataObject as PHYSICAL_CONTRACT;

            // At reception, receipts cannot be added to WhoIsPayer 0 contracts. The message sends
            // the patient to the cash desk instead.
            if (reception && physicalContract.WhoIsPayer.Value == 0)
            {
                System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                sb2.AppendLine("При оплате договора собственными средствами при отсутствии");
                sb2.AppendLine("подтвержденной оплаты квитанцией, пригласите пациента в кассу");
                MessageBox.Show(sb2.ToString(),"Информация");
                return;
            }
            MessageBox.Show("Номер квитанции будет присвоен после подтверждения оплаты кассиром");
			// The new receipt is created as a child of a contract clone, so cancelling the form
			// leaves the listed contract untouched.
			PHYSICAL_CONTRACT phcontract = (PHYSICAL_CONTRACT)physicalContract.Clone();
			CONTRACT_PAYMENT contractPayment = (CONTRACT_PAYMENT)phcontract.ContractPayments.AddNewChild();
			// WhoIsPayer 0 gives payment type 0, and values 1 to 3 give type 2. Any other value
			// leaves the new receipt's default type.
			switch (phcontract.WhoIsPayer.Value)
			{
			case 0:
				contractPayment.PaymentType.Value = 0;
				break;
			case 1:
			case 2:
			case 3:
				contractPayment.PaymentType.Value = 2;
				break;
			}
		   
		    BaseForm payForm = null;
            // The partial-payment checkbox picks which form edits the receipt. Both get this
            // form's schema component.
            if (PartPaymentBox.Checked)
                payForm = new PartPaymentForm(contractPayment);
            else
                payForm = new PaymentGeneralForm(contractPayment);
            payForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
		    // Null means the form was cancelled, so nothing is saved or refreshed.
		    contractPayment = OpenFormProcess.Run(payForm, true, null, this, null) as CONTRACT_PAYMENT;

			if (contractPayment != null)
            {
                phcontract.CostContract.Value = this.CalculateCostContract(phcontract);

                // Loyalty transactions go on the card returned by CheckLoyalityCard, which may be
                // new or null.
                if (PaidServicesClientModule.UseLoyalitySistem && phcontract.WhoIsPayer.Value == 0)
                {
                    LOYALITY_CARD card = CheckLoyalityCard(phcontract);
                    if (card != null)
                        foreach (var payment in contractPayment.PaymentBases)
                        {
                            // Paying with points debits them. Ball is the negated cost truncated
                            // toward zero, so a base of 300.50 gives -300.
                            if (contractPayment.PaymentType.Value == (int)PaymentMode.Loyality)
                            {
                                LOYALITY_TRANSACTION loyalityTransaction =
                                    (LOYALITY_TRANSACTION)card.LoaylityTransactions.AddNewChild();
                                loyalityTransaction.EventService = payment.EventService;
                                loyalityTransaction.ContractPayment = contractPayment;
                                payment.LoaylityTransaction = loyalityTransaction;
                                loyalityTransaction.PaymentBase = payment;
                                loyalityTransaction.Ball.Value = decimal.ToInt32(decimal.Zero - payment.Cost.Value);
                                loyalityTransaction.ControlSumma.Value = GenerateControlSumma(loyalityTransaction);
                            }
                            else if (contractPayment.PaymentType.Value == (int)PaymentMode.Cash 
                                || contractPayment.PaymentType.Value == (int)PaymentMode.Electronic)
                            {
                                // For cash or electronic payments, points are earned from
                                // CurrentPaidServiceCost. A zero result, when no price record
                                // exists or points are not allowed, creates no transaction.
                                decimal cost = CurrentPaidServiceCost(payment);
                                if (cost > 0)
                                {
                                    LOYALITY_TRANSACTION loyalityTransaction =
                                        (LOYALITY_TRANSACTION)card.LoaylityTransactions.AddNewChild();
                                    loyalityTransaction.EventService = payment.EventService;
                                    loyalityTransaction.ContractPayment = contractPayment;
                                    payment.LoaylityTransaction = loyalityTransaction;
                                    loyalityTransaction.PaymentBase = payment;
                                    // Starts from the earnable amount truncated to int.
                                    // ExecuteAlgorithms may then overwrite it.
                                    loyalityTransaction.Ball.Value = Decimal.ToInt32(cost);
                                    if (algorithms.Count > 0)
                                        ExecuteAlgorithms(loyalityTransaction);
                                    // Computed after the algorithms so the control sum covers the
                                    // final Ball.
                                    loyalityTransaction.ControlSumma.Value = GenerateControlSumma(loyalityTransaction);
                                }
                            }
                        }
                }

                bool trySave = true;
                if(this._kkmClient != null && physicalContract.WhoIsPayer.Value == 0)
                {
                    if (contractPayment.PaymentType.Value == (int)PaymentMode.Cash
                        || contractPayment.PaymentType.Value == (int)PaymentMode.Electronic || contractPayment.PaymentType.Value == (int)PaymentMode.CashAndElectronic)
                    {
                        // A contract whose FinishDate is today's date already counts as inactive
                        // here, since the comparison uses <= against today's date.
                        if (!contractPayment.PhysicalContract.FinishDate.IsNull && 
                            contractPayment.PhysicalContract.FinishDate.Value <= LocalConfiguration.GetDateTime().Date)
                        {
                            MessageBox.Show("Договор не активен", "Регистрация чека", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            trySave = false;
                        }
                        else
                        {
                            // A false result leaves the listed contract unchanged, and the
                            // dialog's work is discarded.
                            trySave = TryPrintCheckKKm(contractPayment);
                        }
                    }
                }


                if (trySave)// Сохраняем наряд только при положительном ответе ккм
                {
                    // Copies the clone, including the new receipt and loyalty transactions, into
                    // the listed contract before saving it.
                    physicalContract.MergeFrom(phcontract);
                    physicalContract.Save();
                }
                
				//Регистрируем чек на кассе
				if (PaidServicesClientModule.UseCashMachine && _kkmClient == null && physicalContract.WhoIsPayer.Value == 0)
				{
                    // As in the return path, only cash or electronic payments go to the
                    // cash-machine process, and only when no KkmClient exists.
                    if (contractPayment.PaymentType.Value == (int)PaymentMode.Cash || contractPayment.PaymentType.Value == (int)PaymentMode.Electronic)
					{
						Process process = CashMachineSendProcess.Create(contractPayment);
						process.SetParameterValue("CashCode", cashCode);
						process.Run();
					}
				}

				// Reloads and redraws so the new receipt appears with its number.
				this.MainFoundForm.NeedMoreData();
				this.MainFoundForm.RefreshData();
				this.RefreshPaymentPanel();
			}
		}
		
		/// <summary>
		/// Регистрация чека в ккм
		/// </summary>
		/// <param name="payment"></param>
		/// <returns>Удачно ли зарегистирован чек</returns>
		private bool TryPrintCheckKKm(CONTRACT_PAYMENT payment)
		{
		    // Returns false when the shift cannot be opened or the device does not confirm the
		    // check. Either way the message box shows the outcome.
		    bool result = true;

            // Loads every attribute read below and in AddRegisterToCheckStringsList before the
            // check is built.
            FetchPaymentRequiredFields(payment);
		    PaymentInfo pi = new PaymentInfo();
		    // An income check is identified by its own payment ID. Any other type uses the ID of
		    // the payment it returns, so ReturnPaymentContract must be set for it.
		    pi.IdCommand = payment.ContractType.Value == (int) TypeCheck.Income
		        ? payment.ContractPaymentID.Value
		        : payment.ReturnPaymentContract.ContractPaymentID.Value;
		    pi.additionalPrintText = new List<string>();
		    pi.additionalPrintText.Add(string.Format("Идентификатор квитанции:<#10#>{0}", payment.ContractPaymentID.Value));
		    // The printed receipt number is offset by a fixed constant, e.g. 57 prints as
		    // 1000000000057. receiptNumber below keeps the plain value.
		    pi.additionalPrintText.Add(string.Format("№ квитанции:<#10#>{0}", 1000000000000+payment.PaymentNumber.Value));
		    pi.additionalPrintText.Add(string.Format("Дата договора:<#10#>{0}", payment.CreateDate.Value));
			pi.receiptNumber = payment.PaymentNumber.Value;
		    // These casts reuse the stored integers as the KKM library's enum values, so the two
		    // numberings must match.
		    pi.paymentType = (VCLib.Client.KkmIntegration.PaymentType) payment.PaymentType.Value;
		    pi.cost = payment.Cost.Value;
		    // A null CashCost is sent as 0.
		    pi.cashCost = payment.CashCost.IsNull ? 0 : payment.CashCost.Value;
		    pi.typeCheck = (TypeCheck) payment.ContractType.Value;
		    pi.registerContainers = new List<RegisterContainer>();

            string printStatus = string.Empty;
		    // Only PAYMENT_PHYSICAL bases with an event service become check lines. Other base
		    // types are skipped.
		    foreach (var paymentBaseObject in payment.PaymentBases)
		    {
                var pp = paymentBaseObject as PAYMENT_PHYSICAL;
		        if (pp != null && pp.EventService != null)
		        {
					// A composite service with zero CostD and included services is printed as one
					// line at its own Cost.
					if (pp.EventService.CostD.Value == 0 && pp.EventService.IncludedEventServices.Count > 0)
					{
						AddRegisterToCheckStringsList(pi, pp, pp.EventService.Cost.Value);
					}
					else if (pp.EventService.EventServiceParameters.Count > 0)
		            {
		                // Otherwise a service with parameters gives one line per parameter, priced
		                // at that parameter's Cost.
		                foreach (EVENT_SERVICE_PARAMETER eserviceParameter in pp.EventService.EventServiceParameters)
		                {
		                    AddRegisterToCheckStringsList(pi, pp, eserviceParameter.Cost.Value);
		                }
		            }
		            else
		            {
		                AddRegisterToCheckStringsList(pi, pp, pp.EventService.Cost.Value);
		            }
		            
		        }
		    }

		    // OpenShift is called before every check, and the check is sent only if it returns
		    // true.
		    if (_kkmClient.OpenShift(true))
		    {
                var response = _kkmClient.SendRegisterCheckCommandToKkmServer(pi);
                // Success needs both HTTP 200 and a Complete status. A missing Data body fails
                // through the null-conditional.
                if (response.HttpStatusCode == System.Net.HttpStatusCode.OK &&
                    response.Data?.Status == Status.Complete)
		        {
		            printStatus = "Чек успешно зарегистрирован";
		        }
		        else
		        {
		            result = false;
		            // The transport description is used only for a non-OK status. A device Error
		            // below overrides it, and with neither, the message is empty.
		            if ((response.HttpStatusCode != System.Net.HttpStatusCode.OK) && !string.IsNullOrEmpty(response.StatusDescription))
		            {
		                printStatus = response.StatusDescription;
		            }
		            if (!(string.IsNullOrEmpty(response.Data?.Error)))
		            {
		                printStatus = response.Data.Error;
		            }
		        }
		    }
		    else
		    {
		        result = false;
		        printStatus = ErrorMsg;
		    }
			// Shown for success and failure alike, so the cashier always sees the device's answer.
			MessageBox.Show(printStatus, "Ответ от ккм");
			return result;
		}

        /// <summary>
        /// Добавляет в чек данные об оплате отдельной услуги
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="paymentPhysical"></param>
        /// <param name="cost">Цена услуги</param>
        private void AddRegisterToCheckStringsList(PaymentInfo pi, PAYMENT_PHYSICAL paymentPhysical, decimal cost)
	    {
	        // The event service's quantity, used both as the line quantity and as a multiplier of
	        // the amount.
	        var amount = paymentPhysical.EventService.ServiceCount.Value;
	        // Amount applies the service coefficient as a reduction. With Price 1000, Coefficient
	        // 0.1 and quantity 2, Amount is 1000 × 0.9 × 2 = 1800. A missing MedicalService makes
	        // Name a single space.
	        Register register = new Register()
	        {
	            Name = paymentPhysical.MedicalService?.Code.Value + " " +
	                   paymentPhysical.MedicalService?.NameFull.Value,
	            Quantity = amount,
                Price = cost,
	            Amount = cost * (1 - paymentPhysical.EventService.Coefficient.Value) * amount,
                SignMethodCalculation = 4, // признак способа расчета
                SignCalculationObject = 4, // предмет расчета
	            CountryOfOrigin = 643
	        };
            // The first exchange link whose clinical document has a KKM subagent supplies the
            // agent sign and supplier data. Later links are not examined.
            if (paymentPhysical.MedicalService != null)
            {
                foreach (var pecPassportLink in paymentPhysical.MedicalService.MedicalServicePointExchangeLinks)
                {
                    KKM_SUBAGENT kkmSubagent = (pecPassportLink as MEDICAL_SERVICE_POINT_EXCHANGE_LINK).PointExchangeClinicaldocument.KkmSubagent;
					if (kkmSubagent != null)
					{
                        register.AgentSign = 5;
						register.PurveyorData = new PurveyorData()
						{
							PurveyorPhone = kkmSubagent.PurveyorPhone.Value,
							PurveyorName = kkmSubagent.PurveyorName.Value,
							PurveyorVATIN = kkmSubagent.PurveyorVATIN.Value
						};
						break;
					}
                }
            }
	        // Each register is wrapped in its own container in the order of the payment bases.
	        pi.registerContainers.Add(new RegisterContainer() {Register = register});
	    }

        /// <summary>
        /// Builds the fetch list TryPrintCheckKKm depends on. Every nested path runs through
        /// PaymentBases narrowed by StepAs to PAYMENT_PHYSICAL, which is the only base type turned
        /// into check lines.
        /// </summary>
        private void FetchPaymentRequiredFields(CONTRACT_PAYMENT payment)
        {
            // contract and payment are the same object, so the FetchAttributes set on one drive
            // the Fetch on the other.
            CONTRACT_PAYMENT contract = payment;
            PriteTra.Expression.PathsCollection attributes = new PriteTra.Expression.PathsCollection();
            attributes.Add(CONTRACT_PAYMENT.siaCost);
            attributes.Add(CONTRACT_PAYMENT.sichContractType);
            attributes.Add(CONTRACT_PAYMENT.sichPaymentType);
            attributes.Add(CONTRACT_PAYMENT.siaContractPaymentID);
            attributes.Add(CONTRACT_PAYMENT.siaPaymentNumber);
            attributes.Add(CONTRACT_PAYMENT.siaCreateDate);
            // Each path repeats the PaymentBases → PAYMENT_PHYSICAL prefix because a Path is a
            // single chain from the payment to one attribute.
            PriteTra.Expression.Path paymentPhysicalPath = new PriteTra.Expression.Path();
            paymentPhysicalPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            paymentPhysicalPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            paymentPhysicalPath.Add(PAYMENT_BASE.sipEventService);
            paymentPhysicalPath.Add(EVENT_SERVICE.siaCostD);
            attributes.Add(paymentPhysicalPath);
            PriteTra.Expression.Path itemIncludedEserviceCostDPath = new PriteTra.Expression.Path();
            itemIncludedEserviceCostDPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemIncludedEserviceCostDPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemIncludedEserviceCostDPath.Add(PAYMENT_BASE.sipEventService);
            itemIncludedEserviceCostDPath.Add(EVENT_SERVICE.sicIncludedEventServices);
            attributes.Add(itemIncludedEserviceCostDPath);
            PriteTra.Expression.Path itemIncludedCostPath = new PriteTra.Expression.Path();
            itemIncludedCostPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemIncludedCostPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemIncludedCostPath.Add(PAYMENT_BASE.sipEventService);
            itemIncludedCostPath.Add(EVENT_SERVICE.siaCost);
            attributes.Add(itemIncludedCostPath);
            PriteTra.Expression.Path itemMedServicePath = new PriteTra.Expression.Path();
            itemMedServicePath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemMedServicePath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemMedServicePath.Add(PAYMENT_BASE.sipMedicalService);
            itemMedServicePath.Add(MEDICAL_SERVICE.siaNameFull);
            attributes.Add(itemMedServicePath);
            PriteTra.Expression.Path itemMedServiceCodePath = new PriteTra.Expression.Path();
            itemMedServiceCodePath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemMedServiceCodePath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemMedServiceCodePath.Add(PAYMENT_BASE.sipMedicalService);
            itemMedServiceCodePath.Add(MEDICAL_SERVICE.siaCode);
            attributes.Add(itemMedServiceCodePath);
            // These three paths load the subagent's name, phone and VATIN, which
            // AddRegisterToCheckStringsList copies into PurveyorData.
            PriteTra.Expression.Path itemMedServicePassportPath = new PriteTra.Expression.Path();
            itemMedServicePassportPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemMedServicePassportPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemMedServicePassportPath.Add(PAYMENT_BASE.sipMedicalService);
            itemMedServicePassportPath.Add(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks);
            itemMedServicePassportPath.Add(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument);
            itemMedServicePassportPath.Add(POINT_EXCHANGE_CLINICALDOCUMENT.sipKkmSubagent);
            itemMedServicePassportPath.Add(KKM_SUBAGENT.siaPurveyorName);
            attributes.Add(itemMedServicePassportPath);
            PriteTra.Expression.Path itemMedServicePassportPhonePath = new PriteTra.Expression.Path();
            itemMedServicePassportPhonePath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemMedServicePassportPhonePath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemMedServicePassportPhonePath.Add(PAYMENT_BASE.sipMedicalService);
            itemMedServicePassportPhonePath.Add(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks);
            itemMedServicePassportPhonePath.Add(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument);
            itemMedServicePassportPhonePath.Add(POINT_EXCHANGE_CLINICALDOCUMENT.sipKkmSubagent);
            itemMedServicePassportPhonePath.Add(KKM_SUBAGENT.siaPurveyorPhone);
            attributes.Add(itemMedServicePassportPhonePath);
            PriteTra.Expression.Path itemMedServicePassportVATINPath = new PriteTra.Expression.Path();
            itemMedServicePassportVATINPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemMedServicePassportVATINPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemMedServicePassportVATINPath.Add(PAYMENT_BASE.sipMedicalService);
            itemMedServicePassportVATINPath.Add(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks);
            itemMedServicePassportVATINPath.Add(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument);
            itemMedServicePassportVATINPath.Add(POINT_EXCHANGE_CLINICALDOCUMENT.sipKkmSubagent);
            itemMedServicePassportVATINPath.Add(KKM_SUBAGENT.siaPurveyorVATIN);
            attributes.Add(itemMedServicePassportVATINPath);
            PriteTra.Expression.Path itemCountPath = new PriteTra.Expression.Path();
            itemCountPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemCountPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemCountPath.Add(PAYMENT_BASE.sipEventService);
            itemCountPath.Add(EVENT_SERVICE.siaServiceCount);
            attributes.Add(itemCountPath);
            PriteTra.Expression.Path itemCoefficientPath = new PriteTra.Expression.Path();
            itemCoefficientPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            itemCoefficientPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            itemCoefficientPath.Add(PAYMENT_BASE.sipEventService);
            itemCoefficientPath.Add(EVENT_SERVICE.siaCoefficient);
            attributes.Add(itemCoefficientPath);
            // Parameter costs feed the one-line-per-parameter case of the check.
            PriteTra.Expression.Path parametersCostPath = new PriteTra.Expression.Path();
            parametersCostPath.Add(CONTRACT_PAYMENT.sicPaymentBases);
            parametersCostPath.Add(new PriteTra.Expression.StepAs(PAYMENT_PHYSICAL._Entity));
            parametersCostPath.Add(PAYMENT_BASE.sipEventService);
            parametersCostPath.Add(EVENT_SERVICE.sicEventServiceParameters);
            parametersCostPath.Add(EVENT_SERVICE_PARAMETER.siaCost);
            attributes.Add(parametersCostPath);
            contract.FetchAttributes = attributes;
            // Fetch(false) loads the attributes listed above into the payment.
            payment.Fetch(false);
        }

	    /// <summary>
	    /// Runs every loaded algorithm in ascending SortKey order. Each one fetches the attributes
	    /// its expression needs and overwrites Ball, so the last algorithm that completes sets the
	    /// final value.
	    /// </summary>
	    private void ExecuteAlgorithms(LOYALITY_TRANSACTION transaction)
	    {
	        foreach (var algorithm in algorithms)
	        {
	            try
	            {
	                // A parse or evaluation exception is not caught here. It leaves the loop and
	                // propagates to linkLabel_LinkClicked, after the finally block runs.
	                Lexem l = LexemProcessor.Parse(algorithm.Value);
	                transaction.FetchAttributes = LexemProcessor.GetRequiredAttributes(l);
                    transaction.Fetch(false);
                    transaction.Ball.Value = (int)l.Evaluate(transaction);
	            }
	            finally
	            {
	                // The finally block logs a counter with the algorithm's key even when that
	                // algorithm throws. With keys 1 and 5, counters 1 and 5 are added in that
	                // order.
	                EXECUTE_LEXEM_COUNTER counter = (EXECUTE_LEXEM_COUNTER) transaction.ExecuteLexemCounters.AddNewChild();
                    counter.ExecuteSortKey.Value = algorithm.Key;
	            }
	        }
	    }

	    /// <summary>
	    /// Combines hashes of the user, event-service and payment-base IDs, subtracts the hash of
	    /// the transaction day's file time, and adds Ball. Integer overflow wraps in the default
	    /// unchecked context.
	    /// </summary>
	    private int GenerateControlSumma(LOYALITY_TRANSACTION transaction)
	    {
	        int userHash = transaction.Users.UserID.Value.GetHashCode();
	        int serviceHash = transaction.EventService.EventServiceID.Value.GetHashCode();
	        int paymentHash = transaction.PaymentBase.PaymentBaseID.Value.GetHashCode();
            // .Date drops the time of day, so transactions of the same day share this term.
            // ToFileTime's long is folded to int by GetHashCode.
            int dateHash = transaction.TransactionDate.Value.Date.ToFileTime().GetHashCode();
	        // Ball enters the sum directly, so changing Ball after this call leaves a stale
	        // control sum.
	        int ball = transaction.Ball.Value;
	        return userHash + serviceHash + paymentHash - dateHash + ball;
	    }
        /// <summary>
        /// Returns the part of a positive base cost that may be earned as points. It finds the
        /// price record for the contract's cost category and the service on the posting date, then
        /// takes AllowPointPayment as a percentage: cost 2000 at 15 gives 300.
        /// </summary>
        private decimal CurrentPaidServiceCost(PAYMENT_BASE payment)
	    {
	        if (payment.Cost.Value > 0)
	        {
	            Query q = new Query(PAID_SERVICE_COST._Entity);
	            Criteria c = new Criteria();
	            c.Add(new Criterion(new Path(PAID_SERVICE_COST.sipCostCategory),
                    new BaseObjectOperand(((PAID_SERVICE_CONTRACT)payment.ContractPayment.PhysicalContract).CostCategory)));
                c.Add(new Criterion(new Path(PAID_SERVICE_COST.sipMedicalService),
                    new BaseObjectOperand(payment.EventService.MedicalService)));
                // A price record matches if it is open-ended (DateEnd null) and starts on or
                // before the posting date, or if the posting date falls within Date..DateEnd
                // inclusive.
                Criteria c1 = new Criteria(ConditionType.Or);
                Criteria c2 = new Criteria();
                c2.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
                c2.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate),new ConstOperand(payment.PostingDate.Value.Date),CriterionOperator.LessOrEqual));
	            c1.Add(c2);
                Criteria c3 = new Criteria();
                c3.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(payment.PostingDate.Value.Date), CriterionOperator.GreaterOrEqual));
                c3.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(payment.PostingDate.Value.Date), CriterionOperator.LessOrEqual));
	            c1.Add(c3);
	            c.Add(c1);
	            q.Condition = c;
	            // Only the first matching record is used.
	            q.Top = 1;
	            q.ReturnAttributes.Add(new Path(PAID_SERVICE_COST.siaAllowPointPayment));
	            var r = q.Run();
	            if (r.Count > 0)
	            {
	                PAID_SERVICE_COST psc = (PAID_SERVICE_COST) r[(int)0];
	                // A percentage of zero or less yields no points, as does a missing record or a
	                // non-positive cost.
	                if (psc.AllowPointPayment.Value > 0)
	                    return payment.Cost.Value*((decimal) psc.AllowPointPayment.Value/100);
	                else
	                    return 0;
	            }
	        }
            return 0;
	    }

	    /// <summary>
	    /// Looks up the patient's card for the main LPU. If none exists, it offers to create one in
	    /// the contract's Apartment. Cancelling returns null, and callers then record no loyalty
	    /// transactions.
	    /// </summary>
	    private LOYALITY_CARD CheckLoyalityCard(PHYSICAL_CONTRACT contract)
        {
            Query q = new Query(LOYALITY_CARD._Entity);
            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(LOYALITY_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(contract.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value)));
            c.Add(new Criterion(LOYALITY_CARD.sipDirectLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            q.Condition = c;
            q.Top = 1;
            var r = q.Run();
            if (r.Count == 0)
            {
                if (MessageBox.Show("Создать карту лояльности?", "Кассовые операции", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The new card is created in the contract's Apartment and given patient, LPU
                    // and creation date, but it is not saved here.
                    LOYALITY_CARD card = (LOYALITY_CARD) contract.Apartment.GetInstance(LOYALITY_CARD._Entity);
                    contract.AmbulanceEvent = contract.AmbulanceEvent;
                    card.Patient = contract.AmbulanceEvent.AmbulanceCard.Patient;
                    card.DirectLpu = LocalConfiguration.LpuMain;
                    card.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                    return card;
                }
                else
                    return null;
            }
            else
            {
                var cardId = ((LOYALITY_CARD) r[(int) 0]).LoyalityCardID.Value;
                // The existing card is re-obtained by ID from the contract's Apartment, not taken
                // from the query result, so transactions are added to the card instance in the
                // contract's Apartment.
                return (LOYALITY_CARD)contract.Apartment.GetInstance(LOYALITY_CARD._Entity,cardId);
            }
        }

        /// <summary>
        /// Sums, over the paid services only, the cost of each one's first payment base when that
        /// cost is positive, and counts those services into PayUslugiCounterLabel. Services A at
        /// 500 and B whose first base is -500 give 500 and a count of 1.
        /// </summary>
        private decimal CalculateCostContract(PHYSICAL_CONTRACT contract)
        {
            decimal contractCost = 0;
            int payCounter = 0;

            foreach (EVENT_SERVICE EventService in contract.EventServices)
            {
                bool paid = (bool)EventService.GetAttribute(EVENT_SERVICE.siaIsPaidService);
                if (paid)
                {
                    // Sorted by the receipt's payment number with the flag true before taking the
                    // first base.
                    EventService.PaymentBases.Sort(new LexemList(new Path(PAYMENT_BASE.sipContractPayment, CONTRACT_PAYMENT.siaPaymentNumber)), new bool[] { true });
                    // A service marked paid is expected to have at least one payment base, since
                    // index 0 is read directly.
                    PAYMENT_BASE pb = EventService.PaymentBases[(int)0] as PAYMENT_BASE;
                    if(pb != null && pb.Cost.Value > 0)
                    {
                        contractCost = contractCost + pb.Cost.Value;
                        payCounter++;
                    }
                }
            }

            this.PayUslugiCounterLabel.Text = payCounter.ToString();
            return contractCost;
		}

        /// <summary>
        /// Toggling the filter rebuilds the whole panel and grid.
        /// </summary>
        private void ShowOldPaymentcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPaymentPanel();
        }

        /// <summary>
        /// Обновляет DataGridView 'ы, которые содержат расписание посещений и услуги, которые были оплачены
        /// </summary>
        private void RefreshServicesGridView()
        {
            // Lists each root service of the contract with its included services below it. A null
            // contract leaves the grid empty.
            PHYSICAL_CONTRACT physicalContract = this.MainFoundForm.DataObject as PHYSICAL_CONTRACT;

            this.ServicesGridView.Rows.Clear();
            // Rows grow to fit the multi-line texts written into the name and schedule cells.
            this.ServicesGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            if (physicalContract != null)
            {
                foreach (EVENT_SERVICE eServ in physicalContract.EventServices)
                {
                    // Only top-level services (no BaseEventService) that belong to this contract
                    // become root rows. Their included services are added one level deep with the
                    // " - " prefix.
                    if (eServ.BaseEventService == null && physicalContract.Equals(eServ.Contract))
                    {
                        this.GetRootElement(eServ);
                        string prefix = " - ";
                        foreach (EVENT_SERVICE childEServ in eServ.IncludedEventServices)
                        {
                            this.GetChildServiceElement(prefix,childEServ);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a black, never-underlined link cell listing every appointment entry of the
        /// service. A service with no entries shows "Нет записи". IsOpen only sets the visited
        /// flag, and visit tracking is off.
        /// </summary>
        private DataGridViewLinkCell GetInfoAboutElement(EVENT_SERVICE eservice, bool IsOpen)
        {
            DataGridViewLinkCell currentCell = new DataGridViewLinkCell();
            currentCell.LinkBehavior = LinkBehavior.NeverUnderline;
            currentCell.LinkColor = Color.Black;
            currentCell.LinkVisited = IsOpen;
            currentCell.TrackVisitedState = false;
            if (eservice.EntryToMedservices.Count == 0)
            {
                currentCell.Value = "Нет записи";
            }
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (ENTRY_TO_MEDSERVICE row in eservice.EntryToMedservices)
                {
                    sb.AppendLine("Врач: " + row.Resource.DisplayName);
                    sb.AppendLine("Дата приема: " + row.EntryDate.Value.Date.ToShortDateString());
                    sb.AppendLine("Время и номер очереди: " + row.TimeOrTurn.Value);
                    sb.AppendLine("------------------------------");
                }
                currentCell.Value = sb.ToString();
            }
            return currentCell;
        }

        /// <summary>
        /// Root rows get no Tag, so clicking their schedule cell does nothing in
        /// ServicesGridView_CellContentClick.
        /// </summary>
        private void GetRootElement(EVENT_SERVICE peservice)
        {
            int RootRow = ServicesGridView.Rows.Add();
            DataGridViewRow RootElement = ServicesGridView.Rows[RootRow];
            // Turning on wrapping for column 0 lets the multi-line service names display in full.
            ServicesGridView.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            RootElement.Cells[1].Value = peservice.ServiceCount.Value;
            RootElement.Cells[2] = GetInfoAboutElement(peservice, true);
            // The bases are sorted by posting date with the flag true so that base 0 decides
            // whether the row shows a refund.
            peservice.PaymentBases.Sort(new LexemList(PAYMENT_BASE.siaPostingDate), new[] { true });
            bool paid = (bool)peservice.GetAttribute(EVENT_SERVICE.siaIsPaidService);
            if (!paid)
            {
                RootElement.Cells[3].Value = "Не оплачена";
            }
            else
            {
                RootElement.Cells[3].Value = "Оплачена";
                // A paid service whose first base is negative shows "Возврат" instead of
                // "Оплачена".
                if (((PAYMENT_BASE)peservice.PaymentBases[0]).Cost.Value < 0)
                    RootElement.Cells[3].Value = "Возврат";
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(peservice.MedicalService.Name.Value);
            foreach (EVENT_SERVICE_PARAMETER param in peservice.EventServiceParameters)
            {
                builder.AppendLine("-" + param.MedicalService.Name.Value);
            }

            RootElement.Cells[0].Value = builder.ToString();
        }

        /// <summary>
        /// Child rows carry the event service in Tag, which is what lets a click on their schedule
        /// column print appointment slips.
        /// </summary>
        private void GetChildServiceElement(string prefix, EVENT_SERVICE peservice)
        {
            string emptyPrefix = prefix;
            int childRow = ServicesGridView.Rows.Add();            
            DataGridViewRow childElement = ServicesGridView.Rows[childRow];
            childElement.Tag = peservice;
            childElement.Cells[0].Value = emptyPrefix+peservice.MedicalService.Name.Value;
            childElement.Cells[1].Value = peservice.ServiceCount.Value;
            // Shows the total cost with the unit cost in brackets, both as currency.
            childElement.Cells[2].Value = String.Format(
                "{0:C2} ({1:C2})",peservice.GetAttribute(EVENT_SERVICE.siaServiceTotalCost),peservice.Cost.Value);
            // The payment column of a child row is a plain "-" link cell, since payment is shown
            // on the root row.
            DataGridViewLinkCell cell = new DataGridViewLinkCell();
            cell.LinkBehavior = LinkBehavior.NeverUnderline;
            cell.LinkColor = Color.Black;
            cell.LinkVisited = false;
            cell.TrackVisitedState = false;
            cell.Value = "-";
            childElement.Cells[3] = cell;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(emptyPrefix + peservice.MedicalService.Name.Value);
            foreach (EVENT_SERVICE_PARAMETER param in peservice.EventServiceParameters)
            {
                // Parameter lines are indented by spaces equal to the prefix length. With " - " (3
                // characters), a parameter line starts with three spaces and a dash.
                builder.AppendLine(new String(' ',emptyPrefix.Length) + "-" + param.MedicalService.Name.Value);
            }

            // Overwrites the name set above with the full multi-line text.
            childElement.Cells[0].Value = builder.ToString();
        }
        /// <summary>
        /// Handles clicks on the schedule column outside the header row. Only rows with a Tag,
        /// meaning child rows, and with at least one appointment entry offer slip printing.
        /// </summary>
        private void ServicesGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex != -1 
                && (ServicesGridView.Rows[e.RowIndex].Cells[3].Value.ToString() != "В составе базовой услуги"))
            {
                EVENT_SERVICE eservice = this.ServicesGridView.Rows[e.RowIndex].Tag as EVENT_SERVICE;
                if (eservice != null)
                {
                    if (eservice.EntryToMedservices.Count > 0)
                    {
                        DialogResult result = MessageBox.Show("Распечать талон?", "Печать талона на прием", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.OK)
                        {
                            // After one confirmation, a slip is printed for every entry of the
                            // service.
                            foreach (ENTRY_TO_MEDSERVICE row in eservice.EntryToMedservices)
                            {
                                ENTRY_TO_MEDSERVICE entry = row.GetTheSame();
                                Utils.Print(entry, "StatTalonEntryPre", RegistryClientModule.ReportsPrintMode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Strips every receipt from the contract after a confirmation. It detaches payment bases
        /// and loyalty transactions, zeros costs and clears performers and results, then trims each
        /// service to one zero-cost base and saves.
        /// </summary>
        private void CrazyRemovelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PHYSICAL_CONTRACT physicalContract = this.MainFoundForm.DataObject as PHYSICAL_CONTRACT;
            if(physicalContract.ContractPayments.Count > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("Подтверждаете намерение удалить все факты оплаты?");
                sb.AppendLine("Дальнейшее проведение данной процедуры без согласования");
                sb.AppendLine("с руководством лечебного учреждения. Влечет за собой");
                sb.AppendLine("административное либо уголовное наказание в соответствии");
                sb.AppendLine("с действующим законодательством.");
                DialogResult res = MessageBox.Show(sb.ToString(), "Удаление квитанций оплаты", MessageBoxButtons.OKCancel);
                if (res == DialogResult.Cancel)
                    return;
                // The extra paths load everything the loops below reach: service results, loyalty
                // cards, guarantee letters, the policy and service parameters.
                physicalContract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases,
                    PAYMENT_BASE.sipEventService, EVENT_SERVICE.silEventServiceResult));
                physicalContract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases,
                        PAYMENT_BASE.silLoaylityTransaction, LOYALITY_TRANSACTION.sipLoyalityCard));
                physicalContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices,
                    EVENT_SERVICE.sicPaymentBases, new StepAs(PAYMENT_GUARANTEE._Entity), PAYMENT_GUARANTEE.sipGuaranteePayLetter,
                    GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices));
				physicalContract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipPolicy));
				physicalContract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEventServiceParameters));
				physicalContract.Fetch(false);
                // Always takes index 0, because removing the receipt at the end of each pass
                // shifts the next one there. The outer check guarantees at least one receipt on
                // the first pass.
                do
                {
                    CONTRACT_PAYMENT contractPayment = (CONTRACT_PAYMENT)physicalContract.ContractPayments[0];
                    foreach (PAYMENT_BASE payment in contractPayment.PaymentBases)
                    {
                        payment.ContractPayment = null;
                        if (payment.LoaylityTransaction != null)
                        {
                            // The transaction is removed from its card's underlying list before
                            // the base drops its reference to it.
                            payment.LoaylityTransaction.LoyalityCard.LoaylityTransactions.GetRealList().
                                Remove(payment.LoaylityTransaction);
                        }
                        payment.LoaylityTransaction = null;
                        payment.Cost.Value = 0;
                        payment.EventService.EventServicePerformers.RemoveAll();

                        if (payment.EventService.EventServiceResult != null)
                        {
                            payment.EventService.EventServiceResult.NorririaReestrItem = null;
                            payment.EventService.EventServiceResult = null;
                        }
                    }
                    // Removing the receipt shrinks ContractPayments, which ends the loop once none
                    // are left.
                    physicalContract.ContractPayments.Remove(contractPayment);

                } 
                while (physicalContract.ContractPayments.Count > 0);

                foreach (EVENT_SERVICE eService in physicalContract.EventServices)
                {
                    // A service with one base or none is left as it is. Otherwise bases are
                    // removed from index 0 until one remains, and that remaining base's cost is
                    // set to 0.
                    if (eService.PaymentBases.Count > 1)
                    {
                        do
                        {
                            PAYMENT_BASE paymentBase = eService.PaymentBases[(int)0] as PAYMENT_BASE;
                            if (paymentBase as PAYMENT_PHYSICAL != null)
                            {
                                eService.PaymentBases.Remove(paymentBase);
                            }
                            PAYMENT_GUARANTEE paymentBaseGuarantee = paymentBase as PAYMENT_GUARANTEE;
                            if (paymentBaseGuarantee != null)
                            {
                                // A guarantee base is first unlinked from its guarantee letter's
                                // list, and a limit base from the DMS policy's limits, before it
                                // leaves the service.
                                paymentBaseGuarantee.GuaranteePayLetter.GuaranteeLinkMedservices.GetRealList().Remove(paymentBaseGuarantee);
                                eService.PaymentBases.Remove(paymentBase);
                            }
							PAYMENT_LIMIT paymentBaseLimit = paymentBase as PAYMENT_LIMIT;
							if (paymentBaseLimit != null)
							{
								(physicalContract.Policy as DMS_POLICY).PaymentLimits.GetRealList().Remove(paymentBaseLimit);
								eService.PaymentBases.Remove(paymentBase);
							}
                            if (paymentBase as PAYMENT_COMPANY != null)
                            {
                                eService.PaymentBases.Remove(paymentBase);
                            }
                        } while (eService.PaymentBases.Count > 1);
                        ((PAYMENT_BASE)eService.PaymentBases[(int)0]).Cost.Value = 0;
                    }
                }
                // The contract cost is zeroed to match the cleared payments, then the contract is
                // saved and reloaded.
                physicalContract.CostContract.Value = 0;
                physicalContract.Save();
                this.MainFoundForm.NeedMoreData();
                this.MainFoundForm.RefreshData();
                this.RefreshPaymentPanel();
            }
        }

        /// <summary>
        /// Derives the current shift state from the button text. A failed close or open leaves
        /// fOpen unchanged, so the button and report visibility stay as they were.
        /// </summary>
        private void OpenCloseShiftButton_Click(object sender, EventArgs e)
        {
            // true - смена открыта, false - смена закрыта
            bool fOpen = OpenCloseShiftButton.Text != "Открыть смену";
            if(fOpen)
            {
                // закрываем смену
                if(_kkmClient.CloseShift())
                {
                    fOpen = false;
                }
            }
            else
            {
                // открываем смену
                if (_kkmClient.OpenShift(false))
                {
                    fOpen = true;
                }
            }
            ReportButton.Visible = fOpen;
            ChangeOpenCloseShiftButtonState(fOpen);
        }

        /// <summary>
        /// Red "Закрыть смену" means the shift is open, and green "Открыть смену" means it is
        /// closed. OpenCloseShiftButton_Click reads this text back as the state.
        /// </summary>
        private void ChangeOpenCloseShiftButtonState(bool opened)
        {
            if(opened)
            {
                OpenCloseShiftButton.BackColor = Color.Red;
                OpenCloseShiftButton.GlowColor = Color.DarkRed;
                OpenCloseShiftButton.Text = "Закрыть смену";
            }
            else
            {
                OpenCloseShiftButton.BackColor = Color.LawnGreen;
                OpenCloseShiftButton.GlowColor = Color.ForestGreen;
                OpenCloseShiftButton.Text = "Открыть смену";
            }
        }

        /// <summary>
        /// Reachable only while the report button is visible, which requires a client and an open
        /// shift.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            _kkmClient.GetReport();
        }
    }
}
