/*
 * A Windows Forms editor for one EVENT_SERVICE object. It binds its link boxes and text boxes to
 * the entity's attributes and shows the contract kind as read-only. It also keeps a discount list
 * whose selection is written back into the entity. RefreshData fills the contract-kind items and
 * the discount list only once, on the first refresh, then selects the current values. Choosing a
 * list item, finding a card by number or creating a new card all end in setting
 * DiscountComboBox.SelectedIndex. That goes through DiscountComboBox_SelectedIndexChanged, which
 * stores the discount and refreshes the derived cost fields. The internalUpdate flag stops that
 * handler from writing back while RefreshData itself sets the selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;

using AKUZ.UI;
using AKUZ.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
    public class EventServiceForm : AKUZDataForm
    {
        /// <summary>
        /// Set only around the programmatic selection in RefreshData, so that selecting the stored
        /// discount does not assign it again or mark the form dirty.
        /// </summary>
        private bool internalUpdate = false;
        private IContainer components;
        private VCLibLinkBox MedicalServiceAKUZLinkBox;
        private Label MedicalServiceLabel;
        private Label label1;
        private VCLibLinkBox ContractAkuzLinkBox;
        private Label label2;
        private ComboBox ContractKindDbcComboBox;
        private Label label3;
        private DbcNumericUpDown ServiceCountNumericUpDown;
        private ComboBox DiscountComboBox;
        private Label CoefficientLabel;
        private LinkLabel AddLinkLabel;
        private TextBox SearchTextBox;
        private Label label4;
        private DbcTextBox TotalCostTextBox;
        private Label label5;
        private DbcTextBox CostDbcTextBox;
        private GroupBox DiscountGroupBox;
        private Label FindLabel;
        private Button SearchButton;
        private DbcTextBox DiscountSumDbcTextBox;
        private DbcTextBox CoefficientDbcTextBox;
        private Label label6;
        private PostLinkBox PostAKUZLinkBox;
        private Label label8;
        /// <summary>
        /// The bound object cast to EVENT_SERVICE; it is null for any other type, and the methods
        /// below use it without a null check.
        /// </summary>
        private EVENT_SERVICE EventService
        {
            get { return DataObjectAtPath as EVENT_SERVICE; }
        }
        
        
        public EventServiceForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path before Connect. The medical-service picker only
        /// offers services whose performer is LocalConfiguration.LpuMain. Without the discount
        /// module, the discount group is hidden and the form is fixed at 400x137, cutting off the
        /// group box, which starts at y=136 in the designer layout.
        /// </summary>
        protected override void CustomInitControls()
        {
            MedicalServiceAKUZLinkBox.SetDataPath(EVENT_SERVICE.sipMedicalService);
            MedicalServiceAKUZLinkBox.HiddenFilter = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain));
            Connect(this.MedicalServiceAKUZLinkBox);
            ContractAkuzLinkBox.SetDataPath(EVENT_SERVICE.sipContract);
            Connect(this.ContractAkuzLinkBox);
            ServiceCountNumericUpDown.SetDataPath(EVENT_SERVICE.siaServiceCount);
            Connect(this.ServiceCountNumericUpDown);
            CostDbcTextBox.SetDataPath(EVENT_SERVICE.siaCost);
            Connect(CostDbcTextBox);
            TotalCostTextBox.SetDataPath(EVENT_SERVICE.siaServiceTotalCost);
            Connect(TotalCostTextBox);
            CoefficientDbcTextBox.SetDataPath(EVENT_SERVICE.siaDiscountPercent);
            Connect(CoefficientDbcTextBox);
            DiscountSumDbcTextBox.SetDataPath(EVENT_SERVICE.siaDiscountSum);
            Connect(DiscountSumDbcTextBox);
            this.PostAKUZLinkBox.SetDataPath(EVENT_SERVICE.sipPost);
            this.Connect(this.PostAKUZLinkBox);

            if (!DiscountClientModule.IsLoaded())
            {
                DiscountGroupBox.Visible = false;
                MaximumSize = new Size(400, 137);
                MinimumSize = new Size(400, 137);
                Size = new Size(400, 137);
            }
        }    
        
        /// <summary>
        /// Asks for these paths to be loaded with the object. RefreshData and
        /// AddLinkLabel_LinkClicked read AmbulanceEvent.AmbulanceCard. The discount's display name
        /// and value and the discount percent feed the discount controls.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            requiredAttributes.Add(new Path(EVENT_SERVICE.sipDiscount, BaseObject.SSDisplayName));
            requiredAttributes.Add(new Path(EVENT_SERVICE.sipDiscount, DISCOUNT.siaDiscount));
            requiredAttributes.Add(new Path(EVENT_SERVICE.siaDiscountPercent));


            return requiredAttributes;
        }
        
        /// <summary>
        /// An empty ContractKindDbcComboBox marks the first refresh. Only then are the kind strings
        /// added, the count text selected and the discount query run. Later refreshes only reselect
        /// the contract kind. The kind indices 0, 1 and 2 follow the order in which the three
        /// strings are added; a contract of any other type leaves the selection unchanged.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            bool updateKind = (this.ContractKindDbcComboBox.Items.Count == 0);
            if (updateKind)
            {
                this.ContractKindDbcComboBox.Items.Add("Платный прием");
                this.ContractKindDbcComboBox.Items.Add("ДМС");
                this.ContractKindDbcComboBox.Items.Add("По договору с организацией");
                // Selects the whole count text so typing replaces it; for a value of 1, the
                // selection covers one character.
                this.ServiceCountNumericUpDown.Select(0, this.ServiceCountNumericUpDown.Value.ToString().Length);
            }
            if (this.EventService.Contract != null)
            {
                if (this.EventService.Contract is PHYSICAL_CONTRACT)
                    this.ContractKindDbcComboBox.SelectedIndex = 0;
                else if (this.EventService.Contract is DMS_CONTRACT)
                    this.ContractKindDbcComboBox.SelectedIndex = 1;
                else if (this.EventService.Contract is ORG_CONTRACT)
                    this.ContractKindDbcComboBox.SelectedIndex = 2;
            }

            // The discount list is built once per form, and only when the discount module is
            // loaded.
            if (DiscountClientModule.IsLoaded() && updateKind)
            {
                DiscountComboBox.Items.Clear();
                var dateNow = LocalConfiguration.GetDateTime().Date;

                Criteria criteria = new Criteria();
                Criterion crit1 = null;
                Criterion crit2 = null;
                Criterion crit3 = null;
                Criterion crit4 = null;
                Criterion crit5 = null;

                // The filter is: DateBegin <= today AND LpuMain equal to the local LpuMain AND
                // (DateEnd >= today OR DateEnd null) AND (the crit5/crit6 group, which ties the
                // DISCOUNT_CARD to this patient's ambulance card, OR crit7, whose card link is
                // null).
                crit1 = new Criterion(new Path(DISCOUNT.siaDateBegin), new ConstOperand(dateNow), CriterionOperator.LessOrEqual) as Criterion;
                
                crit2 = new Criterion(new Path(DISCOUNT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
                criteria.Add(crit1);
                criteria.Add(crit2);

                
                // dateNow holds only the date part, so a discount whose DateEnd is today still
                // matches.
                crit3 = new Criterion(new Path(DISCOUNT.siaDateEnd), new ConstOperand(dateNow), CriterionOperator.GreaterOrEqual);
                crit4 = new Criterion(new Path(DISCOUNT.siaDateEnd), new ConstOperand(null));
                Criteria criteria2 = new Criteria(ConditionType.Or);
                criteria2.Add(crit3);
                criteria2.Add(crit4);
                criteria.Add(criteria2);


                Criteria criteria3 = new Criteria(ConditionType.Or);
                Criteria criteria4 = new Criteria();
                crit5 = new Criterion(new Path(new StepAs("AKUZ.DISCOUNT_CARD"), DISCOUNT_CARD.sipAmbulanceCard), new ConstOperand(null), true);
                criteria4.Add(crit5);
                Criterion crit6 = new Criterion(new Path(new StepAs("AKUZ.DISCOUNT_CARD"), DISCOUNT_CARD.sipAmbulanceCard), new BaseObjectOperand(EventService.AmbulanceEvent.AmbulanceCard));
                criteria4.Add(crit6);
                criteria3.Add(criteria4);

                Criterion crit7 = new Criterion(new Path(new StepAs("AKUZ.DISCOUNT_CARD"), DISCOUNT_CARD.sipAmbulanceCard), new ConstOperand(null));
                criteria3.Add(crit7);

                criteria.Add(criteria3);

                Query query = new Query("AKUZ.DISCOUNT", criteria);
                query.ReturnAttributes.Add(BaseObject.SSDisplayName);
                query.ReturnAttributes.Add(new Path(DISCOUNT.siaCoefficient));
                // The results are sorted by coefficient, with one direction flag per sort key.
                QueryResult queryResult = query.Run();                
                var ll = new LexemList();
                ll.Add(AKUZ.Entities.DISCOUNT.siaCoefficient);
                queryResult.Sort(ll, new List<bool>() { true });
                // The empty item at index 0 stands for "no discount". The selection handler maps
                // it to a null Discount and a Coefficient of 0.
                BaseObjectComboItem comboItem = new BaseObjectComboItem(null, null, null);
                DiscountComboBox.Items.Add(comboItem);
                foreach (BaseObject discount in queryResult)
                {
                    comboItem = new BaseObjectComboItem(discount as DISCOUNT, "{0}", new PathsList(new Path(BaseObject.SSDisplayName)));
                    DiscountComboBox.Items.Add(comboItem);
                }

                int selIndex = -1;

                // If the stored discount is not among the query results, for example because it
                // has expired, it is appended so the current value still shows. With no stored
                // discount, the empty item is selected.
                if (EventService.Discount != null)
                {
                    for (int index = 0; index < DiscountComboBox.Items.Count; index++)
                    {
                        comboItem = (BaseObjectComboItem)DiscountComboBox.Items[index];
                        if (BaseObject.Equals(comboItem.BaseObject, EventService.Discount))
                        {
                            selIndex = index;
                            break;
                        }
                    }
                    if (selIndex == -1)
                    {
                        comboItem = new BaseObjectComboItem(EventService.Discount, "{0}", new PathsList(new Path(BaseObject.SSDisplayName)));
                        selIndex = DiscountComboBox.Items.Add(comboItem);
                    }
                }
                else
                    selIndex = 0;

                internalUpdate = true;
                try
                {


                    DiscountComboBox.SelectedIndex = selIndex;
                }
                finally
                {
                    internalUpdate = false;
                }
            }
        }

        /// <summary>
        /// Works for items added by the query, by search or by a new card, because a DISCOUNT_CARD
        /// is handled here as a DISCOUNT. The coefficient is copied from the chosen discount, then
        /// the discount sum, coefficient and total boxes are refreshed from the entity and the form
        /// is marked dirty.
        /// </summary>
        private void DiscountComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (internalUpdate)
                return;

            DISCOUNT disc = null;
            var comboItem = DiscountComboBox.SelectedItem as BaseObjectComboItem;
                        

            if (comboItem != null && (disc = comboItem.BaseObject as DISCOUNT) != null)
            {
                EventService.Discount = disc;
                EventService.Coefficient.Value = disc.Coefficient.Value;
            }
            else
            {
                EventService.Discount = null;
                EventService.Coefficient.Value = 0;
            }

            DiscountSumDbcTextBox.RefreshData();
            CoefficientDbcTextBox.RefreshData();
            TotalCostTextBox.RefreshData();
            SetDirty();
        }

        /// <summary>
        /// A change in count only redisplays the derived fields: discount sum, coefficient and
        /// total.
        /// </summary>
        private void ServiceCountNumericUpDown_OnEdited(object sender, EventArgs e)
        {
            DiscountSumDbcTextBox.RefreshData();
            CoefficientDbcTextBox.RefreshData();
            TotalCostTextBox.RefreshData();
        }

        /// <summary>
        /// Opens a single-select DISCOUNT_CARD list. It is pre-filtered by card number when the
        /// trimmed search text is not empty, and hidden-filtered to cards where both the discount
        /// LpuMain and the patient card's CardLpu equal the local LpuMain. The result may come back
        /// as a QueryResult, of which the first row is used, or as a single object.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            var process = new StandardListFormParameters();
            process.Entity = "AKUZ.DISCOUNT_CARD";

            var text = this.SearchTextBox.Text.Trim();
            if (text.Length > 0)
                process.PreferedFilterLexem = new Criterion(new Path(DISCOUNT_CARD.siaNumber), new ConstOperand(text));

            var factLpuCriteria = new Criteria();
            factLpuCriteria.Add(new Criterion(new Path(DISCOUNT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            factLpuCriteria.Add(new Criterion(new Path(DISCOUNT_CARD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            process.HiddenFilterLexem = factLpuCriteria;

            process.MultiSelect = false;
            process.FormID = Guid.NewGuid().ToString();
            process.Context = this.Context;
            process.FetchAttributes = new PathsCollection();
            process.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
            process.FetchAttributes.Add(new Path(DISCOUNT.siaCoefficient));
            process.FetchAttributes.Add(new Path(DISCOUNT.siaDiscount));
            process.FetchAttributes.Add(new Path(DISCOUNT.siaDateBegin));
            process.FetchAttributes.Add(new Path(DISCOUNT.siaDateEnd));

            
            DISCOUNT_CARD discountCard = null;
            var processResult = OpenListProcess.Run((object)process, true);
            if (processResult is QueryResult)
                discountCard = ((QueryResult)processResult)[0] as DISCOUNT_CARD;
            else
                discountCard = processResult as DISCOUNT_CARD;
            if (discountCard != null)
            {
                var dateNow = LocalConfiguration.GetDateTime().Date;
                // The card is used only if today lies within DateBegin..DateEnd, where a null
                // DateEnd means open-ended. Otherwise the expiry warning is shown and the
                // selection is left unchanged.
                if ((discountCard.DateBegin.Value <= dateNow &&
                   (discountCard.DateEnd.IsNull || discountCard.DateEnd.Value >= dateNow)))
                {
                    int selIndex = -1;

                    for (int idx = 0; idx < DiscountComboBox.Items.Count; idx++)
                    {
                        var discItem = ((BaseObjectComboItem)DiscountComboBox.Items[idx]);

                        if (BaseObject.Equals(discItem.BaseObject, discountCard as DISCOUNT))
                        {
                            selIndex = idx;
                            break;
                        }
                    }

                    // A card not already in the list is appended. Setting SelectedIndex afterwards
                    // fires the selection handler with internalUpdate false, so the card is stored
                    // in the entity.
                    if (selIndex == -1)
                    {
                        BaseObjectComboItem item = new BaseObjectComboItem(discountCard, "{0}", new PathsList(new Path(BaseObject.SSDisplayName)));
                        selIndex = DiscountComboBox.Items.Add(item);
                    }

                    DiscountComboBox.SelectedIndex = selIndex;
                }
                else
                    MessageBox.Show("Дисконтная карта просрочена.", "Поиск карты", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// When the patient already has a card in the list, the message is shown and that existing
        /// card is selected. Otherwise a new card is created, edited and selected.
        /// </summary>
        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int newDiscountCardIndex = -1;
            // The patient counts as having a card if any item in the list is a DISCOUNT_CARD tied
            // to this patient's ambulance card. Search can add other patients' cards to the list.
            for (int index = 0; index < DiscountComboBox.Items.Count; index++)
            {
                var comboItem = (BaseObjectComboItem)DiscountComboBox.Items[index];
                if (comboItem.BaseObject is DISCOUNT_CARD &&
                    BaseObject.Equals(((DISCOUNT_CARD)comboItem.BaseObject).AmbulanceCard, EventService.AmbulanceEvent.AmbulanceCard))
                {
                    newDiscountCardIndex = index;
                    break;
                }
            }

            if (newDiscountCardIndex != -1)
            {
                MessageBox.Show("У пациента уже есть дисконтная карта.", "Новая карта", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The card is created as a child of the patient's DiscountCards collection, so it
                // belongs to this ambulance card before the edit form opens.
                DISCOUNT_CARD newDiscountCard = (DISCOUNT_CARD)EventService.AmbulanceEvent.AmbulanceCard.DiscountCards.AddNewChild();
                BaseObject editedDiscountCard = OpenFormProcess.Run(newDiscountCard, false, Context, this, null) as BaseObject;
                // A null result means the edit form returned no object; the method then leaves the
                // list and the selection unchanged.
                if (editedDiscountCard == null)
                {
                    return;
                }
                // The edited values are copied over the child already in the collection, rather
                // than adding the object the form returned.
                newDiscountCard.MergeFrom(editedDiscountCard, MergeOverwriteMode.Overwrite, null);
                BaseObjectComboItem comboItem = new BaseObjectComboItem(newDiscountCard, "{0}", new PathsList(new Path(BaseObject.SSDisplayName)));
                newDiscountCardIndex = DiscountComboBox.Items.Add(comboItem);
            }

            DiscountComboBox.SelectedIndex = newDiscountCardIndex;
        }   
         
        /// <summary>
        /// Only the total is refreshed after a cost edit; the discount sum and coefficient boxes
        /// are left as they are.
        /// </summary>
        private void CostDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            TotalCostTextBox.RefreshData();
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
        /// Builds the layout and wires the four event handlers. The contract-kind combo is
        /// disabled, so only RefreshData sets it. The service count has a minimum and default of 1.
        /// The form's minimum and maximum sizes are both 400x258, which CustomInitControls lowers
        /// to 137 high when the discount group is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EventServiceForm));
            this.MedicalServiceLabel = new Label();
            this.MedicalServiceAKUZLinkBox = new VCLibLinkBox();
            this.label1 = new Label();
            this.ContractAkuzLinkBox = new VCLibLinkBox();
            this.label2 = new Label();
            this.ContractKindDbcComboBox = new ComboBox();
            this.label3 = new Label();
            this.ServiceCountNumericUpDown = new DbcNumericUpDown();
            this.DiscountComboBox = new ComboBox();
            this.CoefficientLabel = new Label();
            this.AddLinkLabel = new LinkLabel();
            this.SearchTextBox = new TextBox();
            this.label4 = new Label();
            this.TotalCostTextBox = new DbcTextBox();
            this.label5 = new Label();
            this.CostDbcTextBox = new DbcTextBox();
            this.DiscountGroupBox = new GroupBox();
            this.SearchButton = new Button();
            this.label6 = new Label();
            this.DiscountSumDbcTextBox = new DbcTextBox();
            this.CoefficientDbcTextBox = new DbcTextBox();
            this.FindLabel = new Label();
            this.PostAKUZLinkBox = new PriteTra.UI.PostLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.ServiceCountNumericUpDown)).BeginInit();
            this.DiscountGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new Point(3, 61);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new Size(43, 13);
            this.MedicalServiceLabel.TabIndex = 4;
            this.MedicalServiceLabel.Text = "Услуга";
            // 
            // MedicalServiceAKUZLinkBox
            // 
            this.MedicalServiceAKUZLinkBox.EnteredText = "";
            this.MedicalServiceAKUZLinkBox.ForceReadOnly = true;
            this.MedicalServiceAKUZLinkBox.Location = new Point(87, 59);
            this.MedicalServiceAKUZLinkBox.Name = "MedicalServiceAKUZLinkBox";
            this.MedicalServiceAKUZLinkBox.Size = new Size(309, 20);
            this.MedicalServiceAKUZLinkBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Договор";
            // 
            // ContractAkuzLinkBox
            // 
            this.ContractAkuzLinkBox.EnteredText = "";
            this.ContractAkuzLinkBox.ForceReadOnly = true;
            this.ContractAkuzLinkBox.Location = new Point(87, 34);
            this.ContractAkuzLinkBox.Name = "ContractAkuzLinkBox";
            this.ContractAkuzLinkBox.Size = new Size(309, 20);
            this.ContractAkuzLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(62, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Тип услуги";
            // 
            // ContractKindDbcComboBox
            // 
            this.ContractKindDbcComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ContractKindDbcComboBox.Enabled = false;
            this.ContractKindDbcComboBox.Location = new Point(87, 8);
            this.ContractKindDbcComboBox.Name = "ContractKindDbcComboBox";
            this.ContractKindDbcComboBox.Size = new Size(165, 21);
            this.ContractKindDbcComboBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 86);
            this.label3.Name = "label3";
            this.label3.Size = new Size(66, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Количество";
            // 
            // ServiceCountNumericUpDown
            // 
            this.ServiceCountNumericUpDown.Location = new Point(87, 84);
            this.ServiceCountNumericUpDown.Minimum = new Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ServiceCountNumericUpDown.Name = "ServiceCountNumericUpDown";
            this.ServiceCountNumericUpDown.ParentControl = null;
            this.ServiceCountNumericUpDown.Size = new Size(45, 20);
            this.ServiceCountNumericUpDown.TabIndex = 7;
            this.ServiceCountNumericUpDown.TextAlign = HorizontalAlignment.Right;
            this.ServiceCountNumericUpDown.Value = new Decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ServiceCountNumericUpDown.OnEdited += new EventHandler(this.ServiceCountNumericUpDown_OnEdited);
            // 
            // DiscountComboBox
            // 
            this.DiscountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DiscountComboBox.FormattingEnabled = true;
            this.DiscountComboBox.Location = new Point(9, 30);
            this.DiscountComboBox.Name = "DiscountComboBox";
            this.DiscountComboBox.Size = new Size(378, 21);
            this.DiscountComboBox.TabIndex = 1;
            this.DiscountComboBox.SelectedIndexChanged += new EventHandler(this.DiscountComboBox_SelectedIndexChanged);
            // 
            // CoefficientLabel
            // 
            this.CoefficientLabel.AutoSize = true;
            this.CoefficientLabel.Location = new Point(6, 59);
            this.CoefficientLabel.Name = "CoefficientLabel";
            this.CoefficientLabel.Size = new Size(61, 13);
            this.CoefficientLabel.TabIndex = 2;
            this.CoefficientLabel.Text = "Скидка (%)";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new Point(316, 14);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new Size(71, 13);
            this.AddLinkLabel.TabIndex = 0;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Новая карта";
            this.AddLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Location = new Point(106, 89);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new Size(91, 20);
            this.SearchTextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(138, 86);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Стоимость";
            // 
            // TotalCostTextBox
            // 
            this.TotalCostTextBox.ForceReadOnly = true;
            this.TotalCostTextBox.Location = new Point(311, 84);
            this.TotalCostTextBox.Name = "TotalCostTextBox";
            this.TotalCostTextBox.ParentControl = null;
            this.TotalCostTextBox.Size = new Size(85, 20);
            this.TotalCostTextBox.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(268, 86);
            this.label5.Name = "label5";
            this.label5.Size = new Size(37, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Итого";
            // 
            // CostDbcTextBox
            // 
            this.CostDbcTextBox.Location = new Point(206, 84);
            this.CostDbcTextBox.Name = "CostDbcTextBox";
            this.CostDbcTextBox.ParentControl = null;
            this.CostDbcTextBox.Size = new Size(56, 20);
            this.CostDbcTextBox.TabIndex = 9;
            this.CostDbcTextBox.TabStop = false;
            this.CostDbcTextBox.OnEdited += new EventHandler(this.CostDbcTextBox_OnEdited);
            // 
            // DiscountGroupBox
            // 
            this.DiscountGroupBox.Controls.Add(this.SearchButton);
            this.DiscountGroupBox.Controls.Add(this.label6);
            this.DiscountGroupBox.Controls.Add(this.CoefficientLabel);
            this.DiscountGroupBox.Controls.Add(this.DiscountSumDbcTextBox);
            this.DiscountGroupBox.Controls.Add(this.CoefficientDbcTextBox);
            this.DiscountGroupBox.Controls.Add(this.DiscountComboBox);
            this.DiscountGroupBox.Controls.Add(this.AddLinkLabel);
            this.DiscountGroupBox.Controls.Add(this.SearchTextBox);
            this.DiscountGroupBox.Controls.Add(this.FindLabel);
            this.DiscountGroupBox.Location = new Point(3, 136);
            this.DiscountGroupBox.Name = "DiscountGroupBox";
            this.DiscountGroupBox.Size = new Size(393, 116);
            this.DiscountGroupBox.TabIndex = 14;
            this.DiscountGroupBox.TabStop = false;
            this.DiscountGroupBox.Text = "Скидка";
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new Point(203, 87);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new Size(75, 23);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Text = "Найти";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new EventHandler(this.SearchButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(222, 60);
            this.label6.Name = "label6";
            this.label6.Size = new Size(80, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Сумма скидки";
            // 
            // DiscountSumDbcTextBox
            // 
            this.DiscountSumDbcTextBox.ForceReadOnly = true;
            this.DiscountSumDbcTextBox.Location = new Point(308, 57);
            this.DiscountSumDbcTextBox.Name = "DiscountSumDbcTextBox";
            this.DiscountSumDbcTextBox.ParentControl = null;
            this.DiscountSumDbcTextBox.Size = new Size(79, 20);
            this.DiscountSumDbcTextBox.TabIndex = 5;
            // 
            // CoefficientDbcTextBox
            // 
            this.CoefficientDbcTextBox.ForceReadOnly = true;
            this.CoefficientDbcTextBox.Location = new Point(106, 56);
            this.CoefficientDbcTextBox.Name = "CoefficientDbcTextBox";
            this.CoefficientDbcTextBox.ParentControl = null;
            this.CoefficientDbcTextBox.Size = new Size(91, 20);
            this.CoefficientDbcTextBox.TabIndex = 3;
            // 
            // FindLabel
            // 
            this.FindLabel.AutoSize = true;
            this.FindLabel.Location = new Point(6, 92);
            this.FindLabel.Name = "FindLabel";
            this.FindLabel.Size = new Size(94, 13);
            this.FindLabel.TabIndex = 6;
            this.FindLabel.Text = "Поиск по номеру";
            // 
            // PostAKUZLinkBox
            // 
            this.PostAKUZLinkBox.EnteredText = "";
            this.PostAKUZLinkBox.Location = new System.Drawing.Point(87, 110);
            this.PostAKUZLinkBox.Name = "PostAKUZLinkBox";
            this.PostAKUZLinkBox.Size = new System.Drawing.Size(309, 20);
            this.PostAKUZLinkBox.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Кем направлен";
            // 
            // EventServiceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.PostAKUZLinkBox);
            this.Controls.Add(this.DiscountGroupBox);
            this.Controls.Add(this.CostDbcTextBox);
            this.Controls.Add(this.TotalCostTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ServiceCountNumericUpDown);
            this.Controls.Add(this.ContractKindDbcComboBox);
            this.Controls.Add(this.ContractAkuzLinkBox);
            this.Controls.Add(this.MedicalServiceAKUZLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MedicalServiceLabel);
            this.MaximumSize = new Size(400, 258);
            this.MinimumSize = new Size(400, 258);
            this.Name = "EventServiceForm";
            this.Size = new Size(400, 258);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.ServiceCountNumericUpDown)).EndInit();
            this.DiscountGroupBox.ResumeLayout(false);
            this.DiscountGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
