/*
 * Shows the discounts that apply to the current ambulance card in one list: group shares and the
 * card's own individual discount cards. RefreshData first runs GetShareDiscount, which queries the
 * in-force shares of the local main facility and keeps those whose stored filter is true for this
 * card. It then rebuilds the list through RefreshNoDbcControls. Each list row keeps its entity in
 * Tag, and the add, delete and edit handlers act only on individual cards. After each such change
 * they save the card and call DoRefresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Controls.SimpleControls;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма отображения скидки физического лица
    /// </summary>
    public class DiscountCardControl : AKUZDataForm
    {

        private System.ComponentModel.IContainer components;
        private LinkLabel DelLinkLabel;
        private LinkLabel IndividualLinkLabel;
        private SmartListView DiscountlistView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel1;
        /// <summary>
        /// Holds the group shares found by the last GetShareDiscount call, and RefreshNoDbcControls
        /// reads it. It starts empty, so the list has no group rows before the first refresh with a
        /// card.
        /// </summary>
        List<DISCOUNT_SHARE> sharesDiascount = new List<DISCOUNT_SHARE>();
        /// <summary>
        /// Конструктор
        /// </summary>
        public DiscountCardControl()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// The bound data object cast to an ambulance card; a null data object gives null, which
        /// RefreshData checks before touching the list.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Прикрипляет данные на форму
        /// </summary>
        protected override void CustomInitControls()
		{
		}

        /// <summary>
        /// Получить список атрибутов, которые необходимо загрузить,
        /// для того чтобы элементы управления формы отобразили текущее состояние
        /// объекта, вызывается перед загрузкой даннных в форму
        /// (RefreshData() режим FetchMode.Minimal)
        /// </summary>
        /// <param name="context">Контекст применения. Если Null, то активный контекст</param>
        /// <returns>Список атрибутов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Adds the individual discount attributes that RefreshNoDbcControls reads
            // (coefficient, begin date, end date, name) under the card's discount-card collection,
            // so one minimal fetch loads them all.
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaCoefficient }));
            result.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaDateBegin }));
            result.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaDateEnd }));
            result.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicDiscountCards, DISCOUNT.siaName }));
            
            return result;
        }

        /// <summary>
        /// Обновляет данные формы из объекта
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            // With the administration module not loaded, both add and delete links are disabled;
            // editing by activating a row stays possible.
            if (!AdministrationClientModule.IsLoaded())
            {
                IndividualLinkLabel.Enabled = false;
                DelLinkLabel.Enabled = false;
            }

            // Without a card, the list and sharesDiascount keep their previous contents.
            if (this.AmbulanceCard != null)
            {
                sharesDiascount = GetShareDiscount();

                RefreshNoDbcControls();
            }
        }


        /// <summary>
        /// Получить все действующие скидки, зависящие от совйств амб
        /// </summary>        
        /// <returns></returns>
        private List<DISCOUNT_SHARE> GetShareDiscount()
        {
            // Returns the group discounts of the current main facility whose begin date is on or
            // before today and whose end date is either empty or on or after today, so a share
            // beginning or ending today is in force that day.
            List<DISCOUNT_SHARE> discountShares = new List<DISCOUNT_SHARE>();
            
            Query q = new Query("AKUZ.DISCOUNT_SHARE");
            Criteria cr = new Criteria();
            // Restricts shares to the local main facility, matching the facility that
            // DiscountCardForm stamps on new discounts.
            cr.Add(new Criterion(new Path(DISCOUNT_SHARE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            cr.Add(new Criterion(new Path(DISCOUNT_SHARE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                         
            // The end-date pair is grouped under an OR and then added to the outer criteria as one
            // condition.
            Criteria nestedcrit = new Criteria(ConditionType.Or);
            nestedcrit.Add(new Criterion(DISCOUNT_SHARE.siaDateEnd, new ConstOperand(null)));
            nestedcrit.Add(new Criterion(DISCOUNT_SHARE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                
            cr.Add(nestedcrit);

            // Criteria is loaded because the loop below parses it, and the other four attributes
            // are what RefreshNoDbcControls shows.
            q.ReturnAttributes.Add(DISCOUNT_SHARE.siaCriteria);
            q.ReturnAttributes.Add(DISCOUNT_SHARE.siaName);
            q.ReturnAttributes.Add(DISCOUNT_SHARE.siaCoefficient);
            q.ReturnAttributes.Add(DISCOUNT_SHARE.siaDateBegin);
            q.ReturnAttributes.Add(DISCOUNT_SHARE.siaDateEnd);

            q.Condition = cr;
            foreach (DISCOUNT_SHARE node in q.Run())
            {
                // A share with empty criteria is never added, so a group share applies only
                // through a filter that evaluates to true.
                if (!node.Criteria.IsEmpty)
                {
                    // Parses the stored filter text back into an expression tree that can be
                    // evaluated against the card.
                    ILexem filterLexem = (ILexem)PriteTra.Expression.XmlHRSerializer.ReadString(node.Criteria.Value);
                    // Fetches on the card just the attributes this filter needs, for every share
                    // in turn, so each evaluation sees the fields it reads.
                    AmbulanceCard.FetchAttributes = LexemProcessor.GetRequiredAttributes(filterLexem, null);
                    AmbulanceCard.Fetch();
                    System.Collections.Generic.Dictionary<string, ILexem> constantLexems = new System.Collections.Generic.Dictionary<string, ILexem>();
                    // Binds the name AmbulanceCardID to this card's id, so user queries inside the
                    // filter resolve against the current card.
                    constantLexems["AmbulanceCardID"] = new ConstOperand(AmbulanceCard.AmbulanceCardID.Value);
                    UserQueryOperand.ImportResolvedUserQueries(filterLexem, constantLexems);
                    // The parsed result may be null, and the evaluation result is cast to bool, so
                    // a filter must yield a boolean.
                    if ((filterLexem != null) && (bool)filterLexem.Evaluate(AmbulanceCard, null))
                    {
                        discountShares.Add(node);
                    }
                }
            }

            return discountShares;
        }

        /// <summary>
        /// Обновляет данные на контролах без dbc контрола,
        /// DbcDataControl сами следят за изменением данных объекта
        /// </summary>
        private void RefreshNoDbcControls()
        {
            // The list is rebuilt from scratch on each refresh, group shares first, then
            // individual cards.
            DiscountlistView.Items.Clear();
            foreach (DISCOUNT_SHARE discount_share in sharesDiascount)
            {
                // The name suffix tells group rows apart from individual ones, and Tag keeps the
                // entity that the delete and edit handlers test by type.
                ListViewItem item = new ListViewItem(discount_share.Name.Value + "(груп.)");
                item.Tag = discount_share;
                item.SubItems.Add(discount_share.DateBegin.Date.ToShortDateString());
                // A null end date is shown as an open-ended discount instead of a date.
                if (discount_share.DateEnd.IsNull)
                {
                    item.SubItems.Add("бессрочная");
                }
                else
                {
                    item.SubItems.Add(discount_share.DateEnd.Date.ToShortDateString());
                }
                // Coefficient is stored as a fraction and shown as a percent, so 0.15 is listed as
                // 15.
                item.SubItems.Add((discount_share.Coefficient.Value * 100).ToString());
                DiscountlistView.Items.Add(item);
            }

            foreach (DISCOUNT_CARD discount_card in AmbulanceCard.DiscountCards)
            {
                ListViewItem item = new ListViewItem(discount_card.Name.Value + "(инд.)");
                item.Tag = discount_card;
                item.SubItems.Add(discount_card.DateBegin.Date.ToShortDateString());
                if (discount_card.DateEnd.IsNull)
                {
                    item.SubItems.Add("бессрочная");
                }
                else
                {
                    item.SubItems.Add(discount_card.DateEnd.Date.ToShortDateString());
                }
                item.SubItems.Add((discount_card.Coefficient.Value * 100).ToString());
                DiscountlistView.Items.Add(item);
            }
        }

        /// <summary>
        /// Добавление индивидуальной карты
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IndividualLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new card is added to a clone, so a cancelled dialog leaves the bound card
            // untouched.
            AMBULANCE_CARD ambulanceCardEditing = (AMBULANCE_CARD)this.AmbulanceCard.Clone();

            // The edit form opens on a fresh child of the clone's discount collection; a null
            // result means the user did not accept it.
            DISCOUNT_CARD discountAdded = OpenFormProcess.Run((DISCOUNT_CARD)ambulanceCardEditing.DiscountCards.AddNewChild(), true, "paidmodule", this, new Path(AMBULANCE_CARD.sicDiscountCards)) as DISCOUNT_CARD;
            if (discountAdded != null)
            {
                // On acceptance the clone overwrites the bound card, which is then saved and the
                // list reloaded.
                this.AmbulanceCard.MergeFrom(ambulanceCardEditing, MergeOverwriteMode.Overwrite);
                this.AmbulanceCard.Save();
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (DiscountlistView.SelectedItems.Count == 1)
            {
                // Rows for group shares hold a DISCOUNT_SHARE, so the cast gives null and nothing
                // is deleted; only individual cards can be removed here.
                DISCOUNT_CARD discount_card = DiscountlistView.SelectedItems[0].Tag as DISCOUNT_CARD;
                if (discount_card != null)
                {
                    this.AmbulanceCard.DiscountCards.Remove(discount_card);
                    this.AmbulanceCard.Save();
                    this.DoRefresh();
                }
            }
        }


        /// <summary>
        /// Редактирование скидки
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiscountlistView_ItemActivate(object sender, EventArgs e)
        {
            if (DiscountlistView.SelectedItems.Count == 1)
            {
                // As with delete, activating a group-share row does nothing.
                DISCOUNT_CARD discountSelected = DiscountlistView.SelectedItems[0].Tag as DISCOUNT_CARD;
                if (discountSelected == null)
                    return;
                // The returned object is saved directly, and a null result skips both save and
                // refresh.
                discountSelected = OpenFormProcess.Run(discountSelected, true, "paidmodule", this, new Path(AMBULANCE_CARD.sicDiscountCards)) as DISCOUNT_CARD;
                if (discountSelected != null)
                {
                    discountSelected.Save();
                    this.DoRefresh();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCardControl));
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IndividualLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DiscountlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(468, 6);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 2;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            this.DelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelLinkLabel_LinkClicked);
            // 
            // IndividualLinkLabel
            // 
            this.IndividualLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IndividualLinkLabel.AutoSize = true;
            this.IndividualLinkLabel.Location = new System.Drawing.Point(276, 6);
            this.IndividualLinkLabel.Name = "IndividualLinkLabel";
            this.IndividualLinkLabel.Size = new System.Drawing.Size(175, 13);
            this.IndividualLinkLabel.TabIndex = 1;
            this.IndividualLinkLabel.TabStop = true;
            this.IndividualLinkLabel.Text = "Добавить индивидуальную карту";
            this.IndividualLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.IndividualLinkLabel_LinkClicked);
            // 
            // DiscountlistView
            // 
            this.DiscountlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiscountlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.DiscountlistView.FullRowSelect = true;
            this.DiscountlistView.GridLines = true;
            this.DiscountlistView.HideSelection = false;
            this.DiscountlistView.Location = new System.Drawing.Point(0, 24);
            this.DiscountlistView.MultiSelect = false;
            this.DiscountlistView.Name = "DiscountlistView";
            this.DiscountlistView.Size = new System.Drawing.Size(524, 229);
            this.DiscountlistView.TabIndex = 3;
            this.DiscountlistView.UseCompatibleStateImageBehavior = false;
            this.DiscountlistView.View = System.Windows.Forms.View.Details;
            this.DiscountlistView.ItemActivate += new System.EventHandler(this.DiscountlistView_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 218;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата с";
            this.columnHeader2.Width = 84;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата по";
            this.columnHeader3.Width = 77;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Коэффициент";
            this.columnHeader4.Width = 123;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.IndividualLinkLabel);
            this.panel1.Controls.Add(this.DelLinkLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 25);
            this.panel1.TabIndex = 1;
            // 
            // DiscountCardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DiscountlistView);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "DiscountCardControl";
            this.Size = new System.Drawing.Size(524, 253);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
