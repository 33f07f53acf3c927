/*
 * Lets the user apply a discount to the services of the form's physical contract, and edit their
 * prices, in a grid with a discount picker. On the first RefreshData, DiscountOperation fills
 * DiscountComboBox with the patient's discount cards that are valid today and with discount shares
 * whose stored criteria match the ambulance card. It then preselects the discount already set on
 * the first service that has one. Every refresh then runs RefreshNoDbcControls, which rebuilds the
 * grid from the contract's EventServices. The grid and button handlers change EVENT_SERVICE
 * entities directly and call RefreshData to redraw. Two fields carry state between handlers:
 * internalUpdate mutes the combo handler during programmatic selection, and oldCost passes the
 * price from CellBeginEdit to CellEndEdit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма применения скидочной карты ко всем услугам договора на медуслуги
    /// </summary>
    public partial class EventServicesDiscountForm : AKUZDataForm
    {

        /// <summary>
        /// Установка внутреннего обновления
        /// </summary>
        private bool internalUpdate = false;

        /// <summary>
        /// Переменная для сохранения старой цены при редактировании в таблице.
        /// </summary>
        private decimal oldCost = 0;

        #region AKUZDataForm Specified Members of

        /// <summary>
        /// Заголовок формы
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Применение скидки";
            }
        }

        /// <summary>
        /// Возвращает текущий объект формы в виде договора
        /// </summary>
        private PHYSICAL_CONTRACT selectContract
        {
            get
            {
                // A direct cast, so an InvalidCastException is thrown if the bound object is of
                // another type.
                return (PHYSICAL_CONTRACT)this.DataObjectAtPath;
            }
        }

        #endregion

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public EventServicesDiscountForm()
        {
            InitializeComponent();
        }



        /// <summary>
        /// initializing controls
        /// </summary>
        protected override void CustomInitControls()
        {
            // The contract label is the only control bound through a data path; everything else on
            // the form is filled by hand in RefreshNoDbcControls.
            this.ContractLabel.SetDataPath(new Path(BaseObject.SSDisplayName));
            this.Connect(this.ContractLabel);
        }

        /// <summary>
        /// Required Attributes
        /// </summary>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // These event service paths cover every attribute the grid and handlers read: name,
            // ICM code, count, cost, coefficient, total, paid flag, result and discount fields.
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaCost));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipDiscount, DISCOUNT.siaName));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipDiscount, DISCOUNT.siaDateBegin));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipDiscount, DISCOUNT.siaDateEnd));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipDiscount, DISCOUNT.siaCoefficient));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaServiceCount));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaCoefficient));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaServiceTotalCost));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.silEventServiceResult));
            requiredAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases));

            // Read by RefreshNoDbcControls for the contract total shown in ContractCostLabel.
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, AMBULANCE_EVENT.siaContractCost));


            // The patient is used as a hidden filter in SearchButton_Click, and the discount cards
            // feed DiscountOperation.
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDiscountCards, BaseObject.SSDisplayName));
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaCoefficient));
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaName));
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaDateBegin));
            requiredAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaDateEnd));
            return requiredAttributes;
        }

        /// <summary>
        /// является первым обновлением
        /// </summary>
        bool firstRefresh = true;

        /// <summary>
        /// Refreshing data
        /// </summary>
        public override void RefreshData()
        {
            // The combo is filled only once. Grid edits call RefreshData again, and rerunning
            // DiscountOperation would rebuild the items and reset the user's selection to the
            // discount of the first service.
            if (firstRefresh)
            {
                firstRefresh = false;
                DiscountOperation();
            }
            // Runs before the base refresh, so the hand-filled controls and the bound label are
            // updated in the same pass.
            RefreshNoDbcControls();
            base.RefreshData();
        }

        /// <summary>
        /// Refreshing not dbc controls
        /// </summary>
        private void RefreshNoDbcControls()
        {
            // SelectedIndex stays at -1 when nothing matched in DiscountOperation or the discount
            // module is not loaded. In that case the dates are blanked and DiscountBox keeps
            // whatever value it had.
            if (this.DiscountComboBox.SelectedIndex != -1)
            {
                DISCOUNT discount = (DISCOUNT) ((BaseObjectComboItem)DiscountComboBox.SelectedItem).BaseObject;

                this.DatebeginLabel.Text = discount.DateBegin.Date.ToShortDateString();
                if (!discount.DateEnd.IsNull)
                {
                    this.DateEndLabel.Text = discount.DateEnd.Date.ToShortDateString();
                }
                else
                {
                    this.DateEndLabel.Text = string.Empty;
                }
                // The coefficient is stored as a fraction and shown as a percent, e.g. 0.15
                // becomes 15.00. A coefficient beyond ±2 would exceed DiscountBox's -200..200
                // range, and NumericUpDown then throws ArgumentOutOfRangeException.
                this.DiscountBox.Value = discount.Coefficient.Value * 100;
            }
            else
            {
                this.DatebeginLabel.Text = string.Empty;
                this.DateEndLabel.Text = string.Empty;
            }

            // Rows are rebuilt from scratch each time. Each row's Tag holds its EVENT_SERVICE,
            // which is the only link the cell handlers use to find the entity.
            this.EventServicesListView.Rows.Clear();

            foreach (EVENT_SERVICE entry in selectContract.EventServices)
            {
                int rInd = this.EventServicesListView.Rows.Add();
                DataGridViewRow row = this.EventServicesListView.Rows[rInd];

                row.Tag = entry;
                // A service without an ICM service gets a fixed error text in the code column
                // instead of a code.
                if (entry.MedicalService.IcmService != null) row.Cells[0].Value = entry.MedicalService.IcmService.Code.Value;
                else row.Cells[0].Value = "Ошибка";
                row.Cells[1].Value = entry.MedicalService.Name.Value;
                row.Cells[2].Value = entry.ServiceCount.Value;
                // The price text is formatted as currency. CellBeginEdit and CellEndEdit read it
                // back as a number by dropping the last two characters of this text.
                row.Cells[3].Value = String.Format("{0:C2}", entry.Cost.Value);
                // A fractional coefficient is shown as a percent, e.g. 0.1 is formatted as 10.00
                // %.
                row.Cells[4].Value = String.Format("{0:P2}", entry.Coefficient.Value);
                row.Cells[5].Value = String.Format("{0:C2}", entry.GetAttribute(EVENT_SERVICE.siaServiceTotalCost));

                // This uses the same test as CellContentClick's toggle, so the button label always
                // names the action a click will take.
                if (entry.Coefficient.Value != 0) row.Cells[6].Value = "Отменить";
                else row.Cells[6].Value = "Применить";
            }

            ContractCostLabel.Text = String.Format("{0:C2}", selectContract.AmbulanceEvent.GetAttribute(new Path(AMBULANCE_EVENT.siaContractCost)));
        }

        /// <summary>
        /// Изменение выбранного элемента в DiscountComboBox
        /// </summary>
        private void DiscountComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set only by DiscountOperation, whose selection is followed by RefreshNoDbcControls
            // inside RefreshData anyway. Muting the handler here avoids a second rebuild.
            if (internalUpdate) return;

            BaseObjectComboItem bci = this.DiscountComboBox.SelectedItem as BaseObjectComboItem;
            // Choosing a discount only updates the dates, the percent and the grid. Nothing is
            // applied to the services until a grid button or DiscountExecute is clicked.
            if ((bci != null) && (bci.BaseObject is DISCOUNT))
            {
                RefreshNoDbcControls();
            }
        }

        /// <summary>
        /// Расчет скидочной карты
        /// </summary>
        private void DiscountOperation()
        {
            // When the module is not loaded the combo stays empty, and the handlers fall back to
            // the percent typed in DiscountBox.
            if (DiscountClientModule.IsLoaded())
            {
                DiscountComboBox.Items.Clear();

                foreach (DISCOUNT_CARD discount in selectContract.AmbulanceEvent.AmbulanceCard.DiscountCards)
                {
                    // A card is listed when it has started by today and either has no end date or
                    // ends today or later. For example, a card that began yesterday with no end
                    // date is included, and one that ended yesterday is not.
                    if (discount.DateBegin.Value <= LocalConfiguration.GetDateTime().Date)
                        if (discount.DateEnd.IsNull || discount.DateEnd.Value >= LocalConfiguration.GetDateTime().Date)
                            DiscountComboBox.Items.Add(
                                new BaseObjectComboItem(discount, "{0}", new PathsList(new Path(BaseObject.SSDisplayName))));
                }

                // Discount shares of the current main LPU are queried with the same date window as
                // the cards above.
                Query discountQuery = new Query("AKUZ.DISCOUNT_SHARE");
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(DISCOUNT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                criteria.Add(new Criterion(new Path(DISCOUNT.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual)); //Дата начала действия <= сегодня
                // This Or group is nested in the And criteria, giving begin ≤ today AND (end is
                // null OR end ≥ today).
                Criteria criteria1 = new Criteria(ConditionType.Or);//and нужная дата
                criteria1.Add(new Criterion(DISCOUNT.siaDateEnd, new ConstOperand(null)));//пустая
                criteria1.Add(new Criterion(DISCOUNT.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));//больше равно сегодня
                criteria.Add(criteria1);

                discountQuery.Condition = criteria;

                // The Criteria attribute holds a serialized expression that decides whether a
                // share applies to this patient.
                discountQuery.ReturnAttributes.Add(DISCOUNT.siaCriteria);
                discountQuery.ReturnAttributes.Add(DISCOUNT.siaName);
                discountQuery.ReturnAttributes.Add(DISCOUNT.siaCoefficient);
                discountQuery.ReturnAttributes.Add(DISCOUNT.siaDateBegin);
                discountQuery.ReturnAttributes.Add(DISCOUNT.siaDateEnd);

                foreach (DISCOUNT_SHARE discount in discountQuery.Run())
                {
                    // Shares without criteria are never added to the combo.
                    if (!discount.Criteria.IsEmpty)
                    {
                        // For each share, the XML expression is parsed and only the attributes it
                        // needs are fetched onto the ambulance card. The card's ID is supplied
                        // under the name AmbulanceCardID for user queries, and the expression is
                        // then evaluated against the card. FetchAttributes is overwritten for each
                        // share.
                        ILexem criteriaDiscountCard = XmlHRSerializer.ReadString(discount.Criteria.Value);
                        selectContract.AmbulanceEvent.AmbulanceCard.FetchAttributes =
                            LexemProcessor.GetRequiredAttributes(criteriaDiscountCard, null);
                        selectContract.AmbulanceEvent.AmbulanceCard.Fetch();
                        Dictionary<string, ILexem> optionalValues = new Dictionary<string, ILexem>();
                        optionalValues["AmbulanceCardID"] =
                            new ConstOperand(selectContract.AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value);
                        UserQueryOperand.ImportResolvedUserQueries(criteriaDiscountCard, optionalValues);

                        // The result of Evaluate is cast straight to bool, so an expression that
                        // yields another type throws here. The share is added only on true.
                        if (criteriaDiscountCard != null && ((bool)criteriaDiscountCard.Evaluate(selectContract.AmbulanceEvent.AmbulanceCard)))
                        {
                            DiscountComboBox.Items.Add(
                                new BaseObjectComboItem(discount, "{0}", new PathsList(new Path(BaseObject.SSDisplayName))));
                        }
                    }
                }

                // определяем, какая скидка установлена для обслуги услуг договора
                int selectInd = -1;
                DISCOUNT selectedDiscount = null;
                // Only the first service with a discount decides the selection. Other services may
                // hold different discounts and are not checked.
                foreach (EVENT_SERVICE entry in selectContract.EventServices)
                {
                    if (entry.Discount != null)
                    {
                        selectedDiscount = entry.Discount;
                        break;
                    }
                }
                if (selectedDiscount != null)
                {
                    // If the service's discount is not among the listed items, for example because
                    // it has expired, selectInd stays -1 and the combo shows no selection.
                    for (int i = 0; i < DiscountComboBox.Items.Count; i++)
                        if (BaseObject.Equals(((BaseObjectComboItem)DiscountComboBox.Items[i]).BaseObject, selectedDiscount))
                        {
                            selectInd = i;
                            break;
                        }
                }
                else
                    selectInd = -1;


                // The flag is reset in finally, so an exception while selecting cannot leave the
                // combo handler muted for good.
                internalUpdate = true;
                try
                {
                    DiscountComboBox.SelectedIndex = selectInd;
                }
                finally
                {
                    internalUpdate = false;
                }
            }
        }

        /// <summary>
        /// Редактирование каждой ячейки услуги (кроме 6, в ней кнопка "отменить" или "применить")
        /// </summary>
        private void EventServicesListView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only Column4, the price, is a text column not marked read-only, so this in practice
            // runs for price edits. The value saved by trimming here is what CellEndEdit restores
            // on bad input. Convert.ToDecimal throws FormatException if the trimmed text is not a
            // number.
            DataGridViewRow curRow = this.EventServicesListView.Rows[e.RowIndex];

                if (curRow.Tag != null)
                {
                    oldCost = Convert.ToDecimal(curRow.Cells[e.ColumnIndex].Value.ToString().Remove(curRow.Cells[e.ColumnIndex].Value.ToString().Length - 2));
                }
        }

        /// <summary>
        /// Окончание редактирования услуги
        /// </summary>
        private void EventServicesListView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow curRow = this.EventServicesListView.Rows[e.RowIndex];
            decimal newValue;
                if (curRow.Tag != null)
                {
                    EVENT_SERVICE entry = curRow.Tag as EVENT_SERVICE;

                    // Paid services and services with a result are locked. This return also skips
                    // the oldCost reset at the end of the method.
                    if ((bool)entry.GetAttribute(EVENT_SERVICE.siaIsPaidService) || entry.EventServiceResult != null)
                    {
                        MessageBox.Show("Нельзя изменять цену оплаченной либо проведенной услуги");
                        return;
                    }

                    // A plain number is parsed as typed; otherwise uses the same two-character trim
                    // as CellBeginEdit. If TryParse fails, the cell is restored from oldCost, so the
                    // text the user typed is never written to the entity.
                    if (decimal.TryParse(curRow.Cells[e.ColumnIndex].Value.ToString(), out newValue)
                        || decimal.TryParse(curRow.Cells[e.ColumnIndex].Value.ToString().Remove(curRow.Cells[e.ColumnIndex].Value.ToString().Length - 2), out newValue))
                    {
                        // The new price is stored on the entity, and the selected combo discount
                        // is attached again. RefreshData then rebuilds the grid, so the total and
                        // the contract cost reflect the new price.
                        entry.Cost.Value = newValue;
                        if (DiscountComboBox.SelectedItem != null)
                            entry.Discount = (DISCOUNT)((BaseObjectComboItem)DiscountComboBox.SelectedItem).BaseObject;

                        this.RefreshData();
                    }
                    else
                    {
                        curRow.Cells[e.ColumnIndex].Value = String.Format("{0:C2}", oldCost);
                    }
                }
            // Cleared so a later edit cannot pick up a stale price.
            oldCost = 0;
        }

        /// <summary>
        /// Применение/Отмена скидки к услуге
        /// </summary>
        private void EventServicesListView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only Column7, at index 6, holds the apply/cancel buttons; clicks in other cells are
            // ignored.
            if (e.ColumnIndex != 6) return;

            DataGridViewRow curRow = this.EventServicesListView.Rows[e.RowIndex];

            if (curRow.Tag != null)
            {
                EVENT_SERVICE entry = curRow.Tag as EVENT_SERVICE;
                // This uses the same lock rule as CellEndEdit: a paid or completed service cannot
                // be changed.
                if ((bool)entry.GetAttribute(EVENT_SERVICE.siaIsPaidService) || entry.EventServiceResult != null)
                {
                    MessageBox.Show("Нельзя изменять цену оплаченной либо проведенной услуги");
                    return;
                }

                // A nonzero coefficient means a discount is active, so the click removes both the
                // discount and the coefficient. Otherwise the selected combo discount is attached,
                // or, with no selection, DiscountBox is used; for example, 15 becomes 0.15. If
                // DiscountBox is 0 and nothing is selected, the coefficient stays 0 and the button
                // still reads apply.
                if (entry.Coefficient.Value != 0)
                {
                    entry.Discount = null;
                    entry.Coefficient.Value = 0;
                }
                else
                {
                    if (DiscountComboBox.SelectedItem != null)
                    {
                        entry.Discount = (DISCOUNT)((BaseObjectComboItem)DiscountComboBox.SelectedItem).BaseObject;
                    }
                    else
                    {
                        entry.Coefficient.Value = this.DiscountBox.Value / 100;
                    }
                }

                this.RefreshData();
            }
        }

        /// <summary>
        /// Применение скидки во все услуги
        /// </summary>
        private void DiscountExecute_Click(object sender, EventArgs e)
        {
            // Locked services are skipped silently, unlike the message boxes shown by the per-row
            // handlers. With a combo selection the coefficient comes from DiscountBox, so a
            // percent the user typed over the discount's own value is the one applied. A single
            // RefreshData at the end redraws all rows.
            foreach (EVENT_SERVICE entry in selectContract.EventServices)
            {
                    if ((bool)entry.GetAttribute(EVENT_SERVICE.siaIsPaidService) || entry.EventServiceResult != null)
                    {
                        continue;
                    }

                    if (DiscountComboBox.SelectedItem != null)
                    {
                        entry.Discount = (DISCOUNT)((BaseObjectComboItem)DiscountComboBox.SelectedItem).BaseObject;
                        entry.Coefficient.Value = this.DiscountBox.Value / 100;
                    }
                    else
                    {
                        entry.Discount = null;
                        entry.Coefficient.Value = this.DiscountBox.Value / 100;
                    }
            }
            this.RefreshData();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {

            // Opens a single-select discount card list limited to this patient and to the current
            // main LPU. SearchTextBox adds an optional visible filter on the card number; an empty
            // or blank box leaves that filter unset.
            StandardListFormParameters parameters = new StandardListFormParameters();
                      
            parameters.Entity = "AKUZ.DISCOUNT_CARD";


            string filter = this.SearchTextBox.Text.Trim();
            if (filter.Length > 0)
            {
                parameters.PreferedFilterLexem = new Criterion(
                        new Path(DISCOUNT_CARD.siaNumber),
                            new ConstOperand(filter));

            }

            Criteria criteria = new Criteria();
                       
            criteria.Add(new Criterion(new Path(DISCOUNT_CARD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(selectContract.AmbulanceEvent.AmbulanceCard.Patient)));
            criteria.Add(new Criterion(new Path(DISCOUNT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            criteria.Add(new Criterion(new Path(DISCOUNT_CARD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            parameters.HiddenFilterLexem = criteria;
            
            parameters.MultiSelect = false;
            parameters.FormID = Guid.NewGuid().ToString();

            parameters.Context = Context;
            
            parameters.FetchAttributes = new PathsCollection();
            
            parameters.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
            parameters.FetchAttributes.Add(new Path(DISCOUNT.siaCoefficient));
            parameters.FetchAttributes.Add(new Path(DISCOUNT.siaDiscount));
            parameters.FetchAttributes.Add(new Path(DISCOUNT.siaDateBegin));
            parameters.FetchAttributes.Add(new Path(DISCOUNT.siaDateEnd));
            parameters.FetchAttributes.Add(new Path(DISCOUNT.siaName));

            DISCOUNT_CARD discountCard = null;


            // The list process may return a QueryResult, whose first item is taken, or a card
            // directly. Anything else leaves discountCard null and nothing happens.
            object result = OpenListProcess.Run(parameters, true);
            if (result is QueryResult)
                discountCard = ((QueryResult)result)[0] as DISCOUNT_CARD;
            else
                discountCard = result as DISCOUNT_CARD;

            if (discountCard != null)
            {

                DateTime now = LocalConfiguration.GetDateTime().Date;
                // The same validity window as DiscountOperation, checked against today's date. For
                // example, on the 10th a card ending on the 9th or beginning on the 11th is
                // rejected with the expired message.
                if (discountCard.DateBegin.Value > now || (!discountCard.DateEnd.IsNull && discountCard.DateEnd.Value < now))
                {
                    MessageBox.Show("Дисконтная карта просрочена.", "Поиск карты", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                int selectedInd = -1;
                // A card that is already listed is reused, so picking the same card twice does not
                // duplicate combo items.
                for (int i = 0; i < DiscountComboBox.Items.Count; i++)
                    if (BaseObject.Equals(((BaseObjectComboItem)DiscountComboBox.Items[i]).BaseObject, discountCard)) 
                      {
                        selectedInd = i;
                        break;
                    }

                if (selectedInd == -1)
                {
                    BaseObjectComboItem bci = new BaseObjectComboItem(discountCard, "{0}", new PathsList(new Path(BaseObject.SSDisplayName)));
                    selectedInd = DiscountComboBox.Items.Add(bci);
                }

                // internalUpdate is false here, so SelectedIndexChanged runs RefreshNoDbcControls
                // and shows the card's dates and percent. The card is not applied to any service
                // by this step.
                DiscountComboBox.SelectedIndex = selectedInd;
            }

        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container; the grid and other controls are released by
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
