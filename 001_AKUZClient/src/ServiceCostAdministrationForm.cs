using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Common.Diagnostics;
using PriteTra.Common.Fields;

using AKUZ.Entities;
using AKUZ.Server;
using QUAVITO.Recipe.Common;
using AKUZ.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public class ServiceCostAdministrationForm : BaseForm
	{
		CommandCollection formCommands;

		public override string Caption
		{
			get { return "Прайс лист медицинских услуг"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public override CommandCollection FormCommands
		{
			get
			{
				// Built on first read and reused afterwards; the collection holds a single default
				// OK command.
				if (formCommands == null)
				{
					formCommands = new CommandCollection();
					formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return formCommands;
			}
		}

        /// <summary>
        /// Pairs a medical service with a decimal price value.
        /// </summary>
        private class ServiceCostItem
        {
            public MEDICAL_SERVICE Service
            {
                get;
                set;
            }

            public decimal Cost
            {
                get;
                set;
            }
        }

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Starts true so that events raised while the designer code and the constructor set
		/// control values are ignored. GetControlComponent sets it true while it rebuilds the combo
		/// boxes and false at its end. The change handlers, ClearListView and the search handler
		/// check it before they touch the lists or run a query.
		/// </summary>
		private bool internalRefresh = true;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox SearchtextBox;
		private System.Windows.Forms.ComboBox CostCategorycomboBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox PayTypecomboBox;
		/// <summary>
		/// Lists the services matching the current filters; each row's Tag is its MEDICAL_SERVICE,
		/// and selecting a row fills the two price lists.
		/// </summary>
		private PriteTra.Controls.SimpleControls.SmartListView ServiceView;
		private System.Windows.Forms.ColumnHeader Наименование;
        /// <summary>
        /// Shared prices of the selected service, those whose LpuMain is null. Its Name is compared
        /// as a string in the key and double-click handlers, so renaming the control changes who
        /// may edit them.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView ServerCostView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private PriteTra.UI.GlassButton AddCategoryButton;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Clinic-specific prices of the selected service, with the clinic name in a fourth column;
        /// each row's Tag is its PAID_SERVICE_COST.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView LPUCostView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton AddServiceButton;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Reference date: service and price validity windows are checked against it, and new
        /// prices take it as their start date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker CurrentTimePicker;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private PriteTra.UI.GlassButton ImportPriceButton;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        /// <summary>
        /// Index 0 hides prices whose window does not contain the reference date; index 1, set in
        /// the constructor, shows every price of the category.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox ArchivComboBox;
        private PriteTra.UI.GlassButton DeleteButton;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem AddResearchMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddDentistServiceMenuItem;

		/// <summary>
		/// Order matters. InitializeComponent wires the handlers while internalRefresh is still
		/// true, so setting the date and the archive option raises events that do nothing.
		/// GetControlComponent then fills the combo boxes and clears the flag, and only after that
		/// is the service list loaded, once.
		/// </summary>
		public ServiceCostAdministrationForm()
		{
			InitializeComponent();
            		
			// The time of day is dropped, and new prices take this value as their start date.
			CurrentTimePicker.Value = LocalConfiguration.GetDateTime().Date;
            ArchivComboBox.SelectedIndex = 1;

			GetControlComponent();
            NewRefreshPriceListView();
		}

        /// <summary>
        /// Rebuilds the category and pay type combo boxes while internalRefresh is true, replacing
        /// the designer's placeholder items. For the category it restores the category passed in if
        /// it is in the new list; otherwise it restores the previous index when a category was
        /// passed, or selects index 0 when none was. The pay type index survives the rebuild, and
        /// -1, as on the first call, becomes 0. It does not reload the service list; callers do
        /// that afterwards.
        /// </summary>
        private void GetControlComponent(AKUZ.Entities.COST_CATEGORY selectCategory = null)
        {
            internalRefresh = true;

            // Cleared while internalRefresh is true, so the search handler only resets the box
            // colour and runs no query.
            SearchtextBox.Text = string.Empty;
            int payType = PayTypecomboBox.SelectedIndex;
            int currentCategory = 0;
            if (selectCategory != null)
            {
                currentCategory = CostCategorycomboBox.SelectedIndex;
            }
            CostCategorycomboBox.Items.Clear();
            PayTypecomboBox.Items.Clear();

            Query categoryQuery = new Query("AKUZ.COST_CATEGORY");
            categoryQuery.ReturnAttributes.Add(COST_CATEGORY.siaName);
            categoryQuery.ReturnAttributes.Add(new Path(COST_CATEGORY.sipLpuMain, LPU_MAIN.siaName));
            Criteria mainCondition = new Criteria();
            // Without the supervisor module, only categories with no clinic or with the local
            // clinic are listed; a supervisor sees all of them.
            if (!SupervisorClientModule.IsLoaded)
            {
                Criteria NullAndCurrent = new Criteria(ConditionType.Or);
                Criteria lpuMainIsNull = new Criteria();
                lpuMainIsNull.Add(new Criterion(COST_CATEGORY.sipLpuMain, new ConstOperand(null)));
                Criteria lpuMainIsCurrent = new Criteria();
                lpuMainIsCurrent.Add(new Criterion(COST_CATEGORY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                NullAndCurrent.Add(lpuMainIsNull);
                NullAndCurrent.Add(lpuMainIsCurrent);
                mainCondition.Add(NullAndCurrent);
                categoryQuery.Condition = mainCondition;
            }
            QueryResult categoryResult = categoryQuery.Run();
            categoryResult.Sort(new LexemList(new ILexem[] { COST_CATEGORY.siaName }));
            ComboItem SaveItem = null;
            // With no categories, the combo stays without a selection, and NewRefreshPriceListView
            // then returns with all three lists empty.
            if (categoryResult.Count > 0)
            {
                foreach (COST_CATEGORY category in categoryResult)
                {
                    // A clinic-bound category shows its clinic in brackets, so category Base of
                    // clinic North appears as Base(North).
                    string name = category.Name.Value;
                    if (category.LpuMain != null)
                    {
                        name += "(" + category.LpuMain.Name.Value + ")";
                    }
                    ComboItem item = new ComboItem(name, category);
                    CostCategorycomboBox.Items.Add(item);
                    if (selectCategory != null && selectCategory.Equals(category))
                    {
                        SaveItem = item;
                    }
                }
                if (SaveItem == null)
                {
                    CostCategorycomboBox.SelectedIndex = currentCategory;
                }
                else
                {
                    CostCategorycomboBox.SelectedItem = SaveItem;
                }
            }
            PayTypecomboBox.Items.Clear();
            // The tags are single bit values, tested with & against the service's PayType bit mask
            // in the queries, so one service can carry several pay types.
            PayTypecomboBox.Items.Add(new ComboItem("средства граждан", 2));
            PayTypecomboBox.Items.Add(new ComboItem("по договору с организацией", 4));
            PayTypecomboBox.Items.Add(new ComboItem("ДМС", 8));
            if (payType == -1)
            {
                PayTypecomboBox.SelectedIndex = 0;
            }
            else
            {
                PayTypecomboBox.SelectedIndex = payType;
            }

            internalRefresh = false;
        }

		/// <summary>
		/// Runs the filtered query on each keystroke, but only when the form is idle and both combo
		/// boxes have a selection. Yellow marks an active filter. NewRefreshPriceListView runs
		/// after the colour is set, so its red for an empty result wins over yellow.
		/// </summary>
		private void SearchtextBox_TextChanged(object sender, System.EventArgs e)
		{
            if (!internalRefresh && PayTypecomboBox.SelectedIndex > -1 && CostCategorycomboBox.SelectedIndex > -1)
			{
				if (SearchtextBox.Text.Length > 0)
				{
					SearchtextBox.BackColor = Color.Yellow;
				}
				else
				{
					SearchtextBox.BackColor = SystemColors.Window;
				}
                NewRefreshPriceListView(SearchtextBox.Text);
			}
			else
			{
				SearchtextBox.BackColor = SystemColors.Window;
			}
		}

		/// <summary>
		/// ClearListView and the refresh both check internalRefresh, so date changes during
		/// construction or a combo rebuild do nothing. Otherwise the search text is dropped and the
		/// list is reloaded for the new date.
		/// </summary>
		private void CurrentTimePicker_ValueChanged(object sender, System.EventArgs e)
		{
            ClearListView();
            if (!internalRefresh)
            {
                NewRefreshPriceListView();
            }
		}

		/// <summary>
		/// Same sequence as the date handler: a category change also drops the search filter before
		/// the reload.
		/// </summary>
		private void CostCategorycomboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            ClearListView();
            if (!internalRefresh)
            {
                NewRefreshPriceListView(); 
            }
		}

		/// <summary>
		/// Same sequence again; switching pay type changes the bit tested in the service query.
		/// </summary>
		private void PayTypecomboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            ClearListView();
            if (!internalRefresh)
			{
                NewRefreshPriceListView();
			}
		}

        /// <summary>
        /// Reloads the service list for the selected category, pay type and reference date,
        /// optionally filtered by prefilter and reselecting selservice. It also empties both price
        /// panels, so they stay blank until a service row is selected.
        /// </summary>
        private void NewRefreshPriceListView(string prefilter = null, MEDICAL_SERVICE selservice = null)
        {
            ServerCostView.Items.Clear();
            LPUCostView.Items.Clear();
            ServiceView.Items.Clear();
            // With no category selected, for example when none exist, the lists stay empty.
            if (CostCategorycomboBox.SelectedItem == null || CostCategorycomboBox.SelectedIndex == -1)
            {
                return;
            }
            Query query = new Query("AKUZ.MEDICAL_SERVICE");
            query.ReturnAttributes.Add(MEDICAL_SERVICE.siaCode);
            query.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaName));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaCost));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipLpuMain, LPU_MAIN.siaName));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory, COST_CATEGORY.siaName));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.siaDateBegin));
            query.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.siaDateEnd));
            COST_CATEGORY category = (CostCategorycomboBox.SelectedItem as ComboItem).Tag as COST_CATEGORY;
            // The unboxing cast relies on the pay type items holding int tags, as
            // GetControlComponent adds them.
            int paytype = (int)(PayTypecomboBox.SelectedItem as ComboItem).Tag;

            Criteria mainCriteria = new Criteria();

            //Получаем только действующие услуги
            mainCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.LessOrEqual));
            // Together with the line above, a service counts as active when DateBegin <= date and
            // DateEnd is empty or >= date. For example, a service ending 31 May is listed for 31
            // May but not for 1 June.
            Criteria dateCriteria = new Criteria(ConditionType.Or);
            dateCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            dateCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.GreaterOrEqual));
            mainCriteria.Add(dateCriteria);
            // Bit test (PayType & flag) == flag. A service with PayType 10 (2|8) matches flag 8
            // and flag 2 but not flag 4, since 10 & 4 is 0.
            mainCriteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(MEDICAL_SERVICE.sichPayType), Operand2 = new ChoiceOperand(paytype, "AKUZ.MEDICAL_SERVICE", "PayType") }, new ChoiceOperand(paytype, "AKUZ.MEDICAL_SERVICE", "PayType")));
            // Keeps only services with at least one cost child in the selected category that is
            // valid on the reference date. Without the supervisor module, that cost must also
            // belong to no clinic or to the local clinic.
            CriterionChildExists haveCosts = new PriteTra.Expression.CriterionChildExists();
            haveCosts.Path = new Path(MEDICAL_SERVICE.sicPaidServiceCosts);
            haveCosts.EntityName = "AKUZ.PAID_SERVICE_COST";
            Criteria costCrit = new Criteria();
            costCrit.Add(new Criterion(new Path(PAID_SERVICE_COST.sipCostCategory), new BaseObjectOperand(category)));
            if (!SupervisorClientModule.IsLoaded)
            {
                Criteria costNullAndCurrent = new Criteria(ConditionType.Or);
                Criteria costNull = new Criteria();
                costNull.Add(new Criterion(PAID_SERVICE_COST.sipLpuMain, new BaseObjectOperand("AKUZ.LPU_MAIN", null)));
                Criteria costCurr = new Criteria();
                costCurr.Add(new Criterion(PAID_SERVICE_COST.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                costNullAndCurrent.Add(costNull);
                costNullAndCurrent.Add(costCurr);
                costCrit.Add(costNullAndCurrent);
            }

            // A price's validity window is either open-ended with Date <= date, or closed with
            // Date <= date <= DateEnd. A price from 1 March to 31 March counts for 31 March but
            // not for 1 April.
            Criteria costDateCritAll = new Criteria(ConditionType.Or);
            Criteria costDatenull = new Criteria();
            costDatenull.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
            costDatenull.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.LessOrEqual));
            costDateCritAll.Add(costDatenull);
            Criteria costDateCrit = new Criteria();
            costDateCrit.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.GreaterOrEqual));
            costDateCrit.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.LessOrEqual));
            costDateCritAll.Add(costDateCrit);

            costCrit.Add(costDateCritAll);
            haveCosts.Condition = costCrit;
            mainCriteria.Add(haveCosts);

            if (!string.IsNullOrEmpty(prefilter))
            {
                // Matches the text anywhere in the name or anywhere in the code; for example,
                // prefilter 12 builds the pattern %12%.
                Criteria searchCriteria = new Criteria(ConditionType.Or);
                Criteria nameCriteria = new Criteria();
                nameCriteria.Add(new Criterion(MEDICAL_SERVICE.siaName, new ConstOperand(string.Format("%{0}%", prefilter)), CriterionOperator.Like));
                searchCriteria.Add(nameCriteria);
                Criteria codeCriteria = new Criteria();
                codeCriteria.Add(new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(string.Format("%{0}%", prefilter)), CriterionOperator.Like));
                searchCriteria.Add(codeCriteria);
                mainCriteria.Add(searchCriteria);
            }
            query.TempTableMode = true;
            query.Condition = mainCriteria;
            QueryResult result = query.Run();
            // An empty result marks the search box red, also when no filter text was entered.
            if (result.Count == 0)
            {
                SearchtextBox.BackColor = Color.Red;
            }
            result.Sort(new LexemList(new ILexem[] { MEDICAL_SERVICE.siaName }));
            ListViewItem selectedItem = null;
            foreach (MEDICAL_SERVICE service in result)
            {
                // Columns are the code, the name, the performing clinic or Общая when there is
                // none, and Составная when the service has an analysis link, else ---.
                ListViewItem item = new ListViewItem(service.Code.Value);
                if (selservice != null && selservice.Equals(service))
                {
                    selectedItem = item;
                }
                item.SubItems.Add(service.Name.Value);
                if (service.PerformerLpu == null)
                {
                    item.SubItems.Add("Общая");
                }
                else
                {
                    item.SubItems.Add(service.PerformerLpu.Name.Value);
                }
                if (service.AnalysisMedicalServiceLink == null)
                {
                    item.SubItems.Add("---");
                }
                else
                {
                    item.SubItems.Add("Составная");
                }
                item.Tag = service;
                ServiceView.Items.Add(item);
            }
            // Selecting the row raises ServiceView's SelectedIndexChanged, which fills the price
            // panels for it.
            if (selectedItem != null)
            {
                selectedItem.Selected = true;
                selectedItem.Focused = true;
            }
        }

		/// <summary>
		/// Does nothing while internalRefresh is true. Otherwise it empties the search box; when
		/// the box held text, that raises TextChanged and reloads the unfiltered list. It then
		/// empties both price panels and leaves the service list to the caller's refresh.
		/// </summary>
		private void ClearListView()
		{
            if (!internalRefresh)
            {
                SearchtextBox.Text = string.Empty;
                ServerCostView.Items.Clear();
                LPUCostView.Items.Clear();
            }		
		}

		/// <summary>
		/// Opens a new category in the edit form. A non-null return means it was saved, and the
		/// combo boxes are rebuilt with it selected before the service list is reloaded.
		/// </summary>
		private void AddCategoryButton_Click(object sender, System.EventArgs e)
		{
            COST_CATEGORY category = (COST_CATEGORY)BaseObject.GetInstance("AKUZ.COST_CATEGORY", true);
            category = (COST_CATEGORY)OpenFormProcess.Run(category, true, "LpuServices");
            if (category != null)
            {
                GetControlComponent(category);
                ClearListView();
                NewRefreshPriceListView();
            }
		}

        /// <summary>
        /// Attaches a price in the current category to a service that has none there yet. The
        /// chooser lists only services that carry the selected pay type, are active on the
        /// reference date, have no cost child in this category and, without the supervisor module,
        /// have no performing clinic or the local one.
        /// </summary>
        private void AddServiceButton_Click(object sender, System.EventArgs e)
        {
            if (PayTypecomboBox.SelectedIndex > -1 && CostCategorycomboBox.SelectedIndex > -1)
            {
                COST_CATEGORY category = (CostCategorycomboBox.SelectedItem as ComboItem).Tag as COST_CATEGORY;
                int paytype = (int)(PayTypecomboBox.SelectedItem as ComboItem).Tag;
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(MEDICAL_SERVICE.sichPayType), Operand2 = new ChoiceOperand(paytype, "AKUZ.MEDICAL_SERVICE", "PayType") }, new ChoiceOperand(paytype, "AKUZ.MEDICAL_SERVICE", "PayType")));
                if (!SupervisorClientModule.IsLoaded)
                {
                    Criteria NullAndCurrent = new Criteria(ConditionType.Or);
                    Criteria lpuMainIsNull = new Criteria();
                    lpuMainIsNull.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
                    Criteria lpuMainIsCurrent = new Criteria();
                    lpuMainIsCurrent.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    NullAndCurrent.Add(lpuMainIsNull);
                    NullAndCurrent.Add(lpuMainIsCurrent);
                    criteria.Add(NullAndCurrent);
                }
                CriterionChildExists noCostInCategory = new CriterionChildExists();
                noCostInCategory.Path = new Path(MEDICAL_SERVICE.sicPaidServiceCosts);
                noCostInCategory.EntityName = "AKUZ.PAID_SERVICE_COST";
                // Not reverses the existence test, so services already priced in the category are
                // left out, even when that price has expired.
                noCostInCategory.Not = true;
                noCostInCategory.Condition = new Criterion(new Path(PAID_SERVICE_COST.sipCostCategory), new BaseObjectOperand(category));
                criteria.Add(noCostInCategory);
                Criteria actualCriteria = new Criteria(ConditionType.Or);
                Criteria dateNullCrit = new Criteria();
                dateNullCrit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
                dateNullCrit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.LessOrEqual));
                actualCriteria.Add(dateNullCrit);
                Criteria datededCrit = new Criteria();
                datededCrit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.GreaterOrEqual));
                datededCrit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(CurrentTimePicker.Value.Date), CriterionOperator.LessOrEqual));
                actualCriteria.Add(datededCrit);
                criteria.Add(actualCriteria);
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.MEDICAL_SERVICE";
                parameters.HiddenFilterLexem = criteria;
                parameters.MultiSelect = false;
                parameters.Context = Context;
                parameters.FetchAttributes = new PathsCollection();
                parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
                parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
                MEDICAL_SERVICE Service = OpenListProcess.Run(parameters, true) as MEDICAL_SERVICE;
                if (Service != null)
                {
                    // The new price starts on the reference date and is tied to the local clinic
                    // before the edit form opens.
                    PAID_SERVICE_COST Cost = (PAID_SERVICE_COST)BaseObject.GetInstance("AKUZ.PAID_SERVICE_COST", true);
                    Cost.CostCategory = category;
                    Cost.MedicalService = Service;
                    Cost.Date.Value = CurrentTimePicker.Value;
                    Cost.LpuMain = LocalConfiguration.LpuMain;
                    Cost = (PAID_SERVICE_COST)OpenFormProcess.Run(Cost, true, "LpuServices");
                    if (Cost != null)
                    {
                        // Writing the name raises TextChanged, and its filtered refresh brings the
                        // service into view; no TextChanged is raised if the box already held
                        // exactly this name.
                        SearchtextBox.Text = Service.Name.Value;
                        // The filtered refresh may find no row.
                        if (ServiceView.Items.Count > 0)
                        {
                            ServiceView.Items[0].Selected = true;
                            ServiceView.Items[0].Focused = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the two price panels from the selected service's cost children in the current
        /// category, skipping costs with no price. Shared prices go to ServerCostView. Prices of
        /// the local clinic, or of any clinic when the supervisor module is loaded, go to
        /// LPUCostView with the clinic name.
        /// </summary>
        private void ServiceView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (ServiceView.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem select = ServiceView.SelectedItems[0];
            if (select != null)
            {
                ServerCostView.Items.Clear();
                LPUCostView.Items.Clear();
                MEDICAL_SERVICE service = (select.Tag as MEDICAL_SERVICE);
                foreach (PAID_SERVICE_COST cost in service.PaidServiceCosts)
                {
                    // The category is compared with the combo's Tag here, because the service's
                    // cost children span all categories.
                    if (!cost.Cost.IsNull && cost.CostCategory != null && cost.CostCategory.Equals((CostCategorycomboBox.SelectedItem as ComboItem).Tag))
                    {
                        // With the archive hidden, a price is shown only if it started on or
                        // before the reference date and has no end or ends on or after it. For
                        // example, with reference date 10 March, a price for 1 to 5 March is
                        // skipped here, while index 1 shows it.
                        if (ArchivComboBox.SelectedIndex == 0)
                        {
                            if (cost.Date.Value > CurrentTimePicker.Value)
                            {
                                continue;
                            }
                            if (!cost.DateEnd.IsNull && cost.DateEnd.Value < CurrentTimePicker.Value)
                            {
                                continue;
                            }
                        }
                       
                        ListViewItem newItem = new ListViewItem();
                        // Other clinics' prices are hidden from a non-supervisor even when they
                        // pass the filters above.
                        if (cost.LpuMain == null || SupervisorClientModule.IsLoaded || cost.LpuMain.Equals(LocalConfiguration.LpuMain))
                        {
                            newItem.Text = cost.Date.Value.ToShortDateString();
                            if (cost.DateEnd.IsNull)
                            {
                                newItem.SubItems.Add("---");
                            }
                            else
                            {
                                newItem.SubItems.Add(cost.DateEnd.Value.ToShortDateString());
                            }
                            newItem.Tag = cost;
                            // C2 formats the price as currency with two decimals in the current
                            // culture.
                            newItem.SubItems.Add(string.Format("{0:C2}", cost.Cost.Value));
                            if (cost.LpuMain == null)
                            {
                                ServerCostView.Items.Add(newItem);
                            }
                            else
                            {
                                newItem.SubItems.Add(cost.LpuMain.Name.Value);
                                LPUCostView.Items.Add(newItem);
                            }
                        }
                    }
                }
            }	
        }

        /// <summary>
        /// Shared key handler of both price lists. Insert adds a new price to the selected service
        /// and closes the previous price of the same scope; Delete removes the selected price after
        /// confirmation. For a non-supervisor, both keys are ignored in the shared list.
        /// </summary>
        private void CostView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ListView origView = sender as ListView;
			if (origView.Name == "ServerCostView" && !SupervisorClientModule.IsLoaded)
			{
				//Запись на сервера может производить только суппервизер
				return;
			}
			if (e.KeyCode == Keys.Insert)
			{
				//Ins дополняет выбранные позиции прайс-листа новой позицией (список только для чтения)
				// The latest shared price and the latest clinic price are found first, by one row
				// each ordered on Date. They are looked up before the edit form opens, so a price
				// saved by that form cannot be picked up here. For another clinic's new price, that
				// clinic's previous price is looked up after the form, skipping the new one.
				if (ServiceView.SelectedItems.Count == 1)
				{
					COST_CATEGORY category = (CostCategorycomboBox.SelectedItem as ComboItem).Tag as COST_CATEGORY;
					MEDICAL_SERVICE service = (ServiceView.SelectedItems[0].Tag as MEDICAL_SERVICE);
					PAID_SERVICE_COST currentServerCost = null;
					PAID_SERVICE_COST currentLPUCost = null;
                    Query currentCostQuery = new Query("AKUZ.PAID_SERVICE_COST");
                    Criteria currentCostCriteria = new Criteria();
                    currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipCostCategory, new BaseObjectOperand(category)));
                    currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipMedicalService, new BaseObjectOperand(service)));
                    currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipLpuMain, new BaseObjectOperand("AKUZ.LPU_MAIN", null)));
                    currentCostQuery.Condition = currentCostCriteria;
                    currentCostQuery.Top = 1;
                    currentCostQuery.AddLexemToOrderBy(new Path(PAID_SERVICE_COST.siaDate),true);
                    QueryResult currentCostResult = currentCostQuery.Run();
                    if (currentCostResult.Count > 0)
                    {
                        currentServerCost = (PAID_SERVICE_COST)currentCostResult[0];
                    }
                    currentCostQuery = new Query("AKUZ.PAID_SERVICE_COST");
                    currentCostCriteria = new Criteria();
                    currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipCostCategory, new BaseObjectOperand(category)));
                    currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipMedicalService, new BaseObjectOperand(service)));
                    currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    currentCostQuery.Condition = currentCostCriteria;
                    currentCostQuery.Top = 1;
                    currentCostQuery.AddLexemToOrderBy(new Path(PAID_SERVICE_COST.siaDate), true);
                    currentCostResult = currentCostQuery.Run();
                    if (currentCostResult.Count > 0)
                    {
                        currentLPUCost = (PAID_SERVICE_COST)currentCostResult[0];
                    }

					// The new price is created as a child of the service's cost collection,
					// starting on the reference date and tied to the local clinic.
					PAID_SERVICE_COST newCost = (PAID_SERVICE_COST)service.PaidServiceCosts.AddNewChild();
					newCost.CostCategory = category;
					newCost.Date.Value = CurrentTimePicker.Value;
					newCost.LpuMain = LocalConfiguration.LpuMain;
					newCost = (PAID_SERVICE_COST)OpenFormProcess.Run(newCost, true, "LpuServices");
					if (newCost != null)
					{
						// Which previous price is closed depends on the clinic the saved price
						// ended up with. No clinic means the shared price found earlier; the local
						// clinic uses the clinic price found earlier.
						if (newCost.LpuMain == null)
						{
							if (currentServerCost != null)
							{
                                // Ending the previous price the day before the new one starts
                                // keeps the windows from overlapping: a new price from 1 April
                                // ends the old one on 31 March.
                                currentServerCost.DateEnd.Value = newCost.Date.Value.AddDays(-1);
                                currentServerCost.Save();
							}
						}
                        else
                        {
                            if (!newCost.LpuMain.Equals(LocalConfiguration.LpuMain))
                            {
                                currentLPUCost = null;
                                currentCostQuery = new Query("AKUZ.PAID_SERVICE_COST");
                                currentCostCriteria = new Criteria();
                                currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipCostCategory, new BaseObjectOperand(category)));
                                currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipMedicalService, new BaseObjectOperand(service)));
                                currentCostCriteria.Add(new Criterion(PAID_SERVICE_COST.sipLpuMain, new BaseObjectOperand(newCost.LpuMain)));
                                currentCostQuery.Condition = currentCostCriteria;
                                // Two rows are fetched because the newest one may be the price
                                // just saved, which the loop skips.
                                currentCostQuery.Top = 2;
                                currentCostQuery.AddLexemToOrderBy(new Path(PAID_SERVICE_COST.siaDate), true);
                                foreach (PAID_SERVICE_COST otherCost in currentCostQuery.Run())
                                {
                                    if (!otherCost.Equals(newCost))
                                    {
                                        currentLPUCost = otherCost;
                                        break;
                                    }
                                }
                            }
                            if (currentLPUCost != null)
                            {
                                currentLPUCost.DateEnd.Value = newCost.Date.Value.AddDays(-1);
                                currentLPUCost.Save();
                            }
                        }
						// Setting Text to the value it already holds raises no TextChanged, so the
						// refresh is run explicitly in that case; otherwise the assignment below
						// triggers it.
						if (SearchtextBox.Text == service.Name.Value)
							NewRefreshPriceListView(SearchtextBox.Text);
						SearchtextBox.Text = service.Name.Value; 
                        // Selecting the first row of the filtered list fills the price panels for
                        // it.
                        if (ServiceView.Items.Count > 0)
                        {
                            ServiceView.Items[0].Selected = true;
                            ServiceView.Items[0].Focused = true;
                        }
					}
				}
			}
			else if (e.KeyCode == Keys.Delete)
			{
				// Needs a selected price in the list that got the key and a selected service; the
				// service is needed for the refresh that follows.
				if (origView.SelectedItems.Count == 1 && ServiceView.SelectedItems.Count == 1)
				{
					MEDICAL_SERVICE service = (ServiceView.SelectedItems[0].Tag as MEDICAL_SERVICE);
					PAID_SERVICE_COST currentCost = (origView.SelectedItems[0].Tag as PAID_SERVICE_COST);
					if (currentCost != null)
					{
						if (MessageBox.Show("Удалить текущую цену?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							currentCost.Delete();
						}
					}
					// Same refresh sequence as after Insert; it also runs when the deletion was
					// cancelled.
					if (SearchtextBox.Text == service.Name.Value)
					{
						NewRefreshPriceListView(SearchtextBox.Text);
					}
					SearchtextBox.Text = service.Name.Value;
                    if (ServiceView.Items.Count > 0)
                    {
                        ServiceView.Items[0].Selected = true;
                        ServiceView.Items[0].Focused = true;
                    }
				}
			}
		}

        /// <summary>
        /// Imports a price list from an .xls file, which the message tells the user is read from
        /// its second row on. The file bytes and name go to ImportViolationProcess; then the user
        /// maps columns in a template form and runs the import form. Cancelling either form ends
        /// the process, and the final message depends on HasErrorImport.
        /// </summary>
        private void ImportPriceButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Процедура импорта прайс-листа.\r\n Импорт проводится начиная с 2-ой строки содержимого xls файла");

            OpenFileDialog openDataFileDialog = new OpenFileDialog();
            openDataFileDialog.Filter = "Данные (*.xls)|*.xls|Файлы Excel (.xls)|*.xls";
            openDataFileDialog.Title = "Укажите путь к файлу с данными";
            openDataFileDialog.Multiselect = false;

            if (openDataFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                byte[] FileContent = File.ReadAllBytes(openDataFileDialog.FileName);
                ImportViolationProcess.Run(FileContent, openDataFileDialog.FileName);

                ImportSorce parameters = new ImportSorce(ImportSorce.ShablonType.ImportPrice);

                parameters = OpenFormProcess.Run(new ExelSourceOrganisationColumnForm(parameters), true) as ImportSorce;
                if (parameters != null)
                {
                    ImportGeneralForm importForm = new ImportGeneralForm(parameters);
                    importForm.SchemaComponent = this.GetSchemaComponent();
                    parameters = OpenFormProcess.Run(importForm, true) as ImportSorce;
                    if (parameters != null)
                    {
                        if (!parameters.HasErrorImport)
                        {
                            MessageBox.Show("Импорт прайс-листа прошел успешно");
                        }
                        else
                        {
                            MessageBox.Show("Импорт прайс-листа прошел с ошибками.Сохраните лог-файл для дальнейшей работы");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only redraws the price panels of the selected service, with no query. The called handler
        /// ignores its arguments, so nulls are passed.
        /// </summary>
        private void ArchivComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!internalRefresh)
            {
                ServiceView_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// Deletes the selected category after confirmation. It then rebuilds the combo boxes with
        /// no preferred category, so index 0 is selected, and reloads the list.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (CostCategorycomboBox.SelectedItem != null)
            {
                COST_CATEGORY category = (CostCategorycomboBox.SelectedItem as ComboItem).Tag as COST_CATEGORY;
                if (category != null)
                {
                    if (MessageBox.Show("Удалить выбранную категорию?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        category.Delete();
                        GetControlComponent();
                        ClearListView();
                        NewRefreshPriceListView();
                    }
                }
            }
        }
     
        /// <summary>
        /// Handler of both Add menu items. The new service is filed under the service type named
        /// ПЛАТНЫЕ УСЛУГИ, which must exist, and gets the selected pay type flag as its PayType.
        /// After the service is saved, a price in the current category is created for it the same
        /// way as in AddServiceButton_Click.
        /// </summary>
        private void CreateServiceButton_Click(object sender, EventArgs e)
        {
            Query subjectQuery = new Query("AKUZ.MEDICAL_SERVICE_TYPE");

            subjectQuery.Condition = new Criterion(new Path(MEDICAL_SERVICE_TYPE.siaName), new ConstOperand("ПЛАТНЫЕ УСЛУГИ"));
            subjectQuery.Top = 1;

            QueryResult MedicalServices = subjectQuery.Run();
            //Проверяем наличие вида услуги ПЛАТНЫЕ УСЛУГИ
            if (MedicalServices.Count == 0)
            {
                MessageBox.Show("Отсутствует папка ПЛАТНЫЕ УСЛУГИ");
                return;
            }
      
            //Создадим платную услугу
            MEDICAL_SERVICE service = null;
            // A dentist service when the dentist item was clicked, a research otherwise; both are
            // held in a MEDICAL_SERVICE variable.
            if ((sender as ToolStripMenuItem).Name == AddDentistServiceMenuItem.Name)
            {
                service = (DENTIST_SERVICE)BaseObject.GetInstance("AKUZ.DENTIST_SERVICE", true);
            }
            else
            {
                service = (RESEARCH)BaseObject.GetInstance("AKUZ.RESEARCH", true);
            }
            service.MedicalServiceType = MedicalServices[0] as MEDICAL_SERVICE_TYPE;
            int paytype = (int)(PayTypecomboBox.SelectedItem as ComboItem).Tag;
            // A single flag, for example 2, so the new service matches only the selected pay type
            // in the bit test of the queries.
            service.PayType.Value = paytype;

            service = OpenFormProcess.Run(service, true, "LpuServices") as MEDICAL_SERVICE;
            if (service != null)
            {
                PAID_SERVICE_COST Cost = (PAID_SERVICE_COST)BaseObject.GetInstance("AKUZ.PAID_SERVICE_COST", true);
                Cost.CostCategory = (CostCategorycomboBox.SelectedItem as ComboItem).Tag as COST_CATEGORY;
                Cost.MedicalService = service;
                Cost.Date.Value = CurrentTimePicker.Value;
                Cost.LpuMain = LocalConfiguration.LpuMain;
                Cost = (PAID_SERVICE_COST)OpenFormProcess.Run(Cost, true, "LpuServices");
                // The list is filtered to the new service even when the price form returned null;
                // the service then appears only if it has a price in the category valid on the
                // reference date.
                SearchtextBox.Text = service.Name.Value;
                if (ServiceView.Items.Count > 0)
                {
                    ServiceView.Items[0].Selected = true;
                    ServiceView.Items[0].Focused = true;
                }
            }
        }
        
        /// <summary>
        /// Wired to both price lists; it opens the row selected in the list that was clicked. Shared
        /// prices open only for a supervisor, who alone may write them.
        /// </summary>
        private void LPUCostView_DoubleClick(object sender, EventArgs e)
        {
            ListView view = sender as ListView;
            if (view.Name == "ServerCostView" && !SupervisorClientModule.IsLoaded)
                return;
            if (view.SelectedItems.Count == 1)
            {
                OpenFormProcess.Run((PAID_SERVICE_COST)view.SelectedItems[0].Tag, true, "LpuServices", true);
            }
        }

		/// <summary>
		/// Disposes the designer container's components, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The items placed in both combo boxes here are replaced by
		/// GetControlComponent at runtime. Both price lists share the DoubleClick and KeyDown
		/// handlers, and both Add menu items share CreateServiceButton_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceCostAdministrationForm));
			this.label1 = new System.Windows.Forms.Label();
			this.SearchtextBox = new System.Windows.Forms.TextBox();
			this.CostCategorycomboBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.PayTypecomboBox = new System.Windows.Forms.ComboBox();
			this.ServiceView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.Наименование = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ServerCostView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.LPUCostView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.AddResearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddDentistServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddServiceButton = new System.Windows.Forms.ToolStripButton();
			this.ArchivComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.CurrentTimePicker = new System.Windows.Forms.DateTimePicker();
			this.ImportPriceButton = new PriteTra.UI.GlassButton();
			this.AddCategoryButton = new PriteTra.UI.GlassButton();
			this.DeleteButton = new PriteTra.UI.GlassButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Категория цен";
			// 
			// SearchtextBox
			// 
			this.SearchtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.SearchtextBox.Location = new System.Drawing.Point(107, 61);
			this.SearchtextBox.Name = "SearchtextBox";
			this.SearchtextBox.Size = new System.Drawing.Size(689, 20);
			this.SearchtextBox.TabIndex = 2;
			this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
			// 
			// CostCategorycomboBox
			// 
			this.CostCategorycomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CostCategorycomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CostCategorycomboBox.FormattingEnabled = true;
			this.CostCategorycomboBox.Items.AddRange(new object[] {
				"Приложение 1 приказ 302н",
				"Приложение 2 приказ 302н",
				"Оформление санитарной книжки",
				"Прочие факторы и работы"});
			this.CostCategorycomboBox.Location = new System.Drawing.Point(107, 34);
			this.CostCategorycomboBox.Name = "CostCategorycomboBox";
			this.CostCategorycomboBox.Size = new System.Drawing.Size(689, 21);
			this.CostCategorycomboBox.TabIndex = 1;
			this.CostCategorycomboBox.SelectedIndexChanged += new System.EventHandler(this.CostCategorycomboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Поиск";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Вид оплаты";
			// 
			// PayTypecomboBox
			// 
			this.PayTypecomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PayTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PayTypecomboBox.FormattingEnabled = true;
			this.PayTypecomboBox.Items.AddRange(new object[] {
				"Приложение 1 приказ 302н",
				"Приложение 2 приказ 302н",
				"Оформление санитарной книжки",
				"Прочие факторы и работы"});
			this.PayTypecomboBox.Location = new System.Drawing.Point(107, 7);
			this.PayTypecomboBox.Name = "PayTypecomboBox";
			this.PayTypecomboBox.Size = new System.Drawing.Size(689, 21);
			this.PayTypecomboBox.TabIndex = 0;
			this.PayTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.PayTypecomboBox_SelectedIndexChanged);
			// 
			// ServiceView
			// 
			this.ServiceView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ServiceView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader7,
				this.Наименование,
				this.columnHeader8,
				this.columnHeader2});
			this.ServiceView.FullRowSelect = true;
			this.ServiceView.GridLines = true;
			this.ServiceView.HideSelection = false;
			this.ServiceView.Location = new System.Drawing.Point(3, 28);
			this.ServiceView.MultiSelect = false;
			this.ServiceView.Name = "ServiceView";
			this.ServiceView.Size = new System.Drawing.Size(568, 397);
			this.ServiceView.TabIndex = 3;
			this.ServiceView.UseCompatibleStateImageBehavior = false;
			this.ServiceView.View = System.Windows.Forms.View.Details;
			this.ServiceView.SelectedIndexChanged += new System.EventHandler(this.ServiceView_SelectedIndexChanged);
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Код";
			this.columnHeader7.Width = 181;
			// 
			// Наименование
			// 
			this.Наименование.Text = "Наименование";
			this.Наименование.Width = 196;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Принадлежность";
			this.columnHeader8.Width = 121;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Обьем";
			this.columnHeader2.Width = 93;
			// 
			// ServerCostView
			// 
			this.ServerCostView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ServerCostView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader9,
				this.columnHeader3});
			this.ServerCostView.FullRowSelect = true;
			this.ServerCostView.GridLines = true;
			this.ServerCostView.HideSelection = false;
			this.ServerCostView.Location = new System.Drawing.Point(3, 19);
			this.ServerCostView.MultiSelect = false;
			this.ServerCostView.Name = "ServerCostView";
			this.ServerCostView.Size = new System.Drawing.Size(354, 198);
			this.ServerCostView.TabIndex = 0;
			this.ServerCostView.UseCompatibleStateImageBehavior = false;
			this.ServerCostView.View = System.Windows.Forms.View.Details;
			this.ServerCostView.DoubleClick += new System.EventHandler(this.LPUCostView_DoubleClick);
			this.ServerCostView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CostView_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата с";
			this.columnHeader1.Width = 111;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Дата по";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Стоимость";
			this.columnHeader3.Width = 127;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ServerCostView);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(360, 220);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сервер";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.LPUCostView);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(360, 196);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ЛПУ";
			// 
			// LPUCostView
			// 
			this.LPUCostView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.LPUCostView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader4,
				this.columnHeader10,
				this.columnHeader6,
				this.columnHeader5});
			this.LPUCostView.FullRowSelect = true;
			this.LPUCostView.GridLines = true;
			this.LPUCostView.HideSelection = false;
			this.LPUCostView.Location = new System.Drawing.Point(3, 19);
			this.LPUCostView.MultiSelect = false;
			this.LPUCostView.Name = "LPUCostView";
			this.LPUCostView.Size = new System.Drawing.Size(354, 174);
			this.LPUCostView.TabIndex = 0;
			this.LPUCostView.UseCompatibleStateImageBehavior = false;
			this.LPUCostView.View = System.Windows.Forms.View.Details;
			this.LPUCostView.DoubleClick += new System.EventHandler(this.LPUCostView_DoubleClick);
			this.LPUCostView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CostView_KeyDown);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата с";
			this.columnHeader4.Width = 72;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Дата по";
			this.columnHeader10.Width = 69;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Стоимость";
			this.columnHeader6.Width = 127;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "ЛПУ";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Location = new System.Drawing.Point(3, 98);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel1.Controls.Add(this.ServiceView);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(948, 430);
			this.splitContainer1.SplitterDistance = 576;
			this.splitContainer1.SplitterWidth = 10;
			this.splitContainer1.TabIndex = 10;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripDropDownButton1,
				this.AddServiceButton,
				this.ArchivComboBox});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(574, 25);
			this.toolStrip1.TabIndex = 4;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AddResearchMenuItem,
				this.AddDentistServiceMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(111, 22);
			this.toolStripDropDownButton1.Text = "Добавить услугу";
			// 
			// AddResearchMenuItem
			// 
			this.AddResearchMenuItem.Name = "AddResearchMenuItem";
			this.AddResearchMenuItem.Size = new System.Drawing.Size(235, 22);
			this.AddResearchMenuItem.Text = "Добавить исследование";
			this.AddResearchMenuItem.Click += new System.EventHandler(this.CreateServiceButton_Click);
			// 
			// AddDentistServiceMenuItem
			// 
			this.AddDentistServiceMenuItem.Name = "AddDentistServiceMenuItem";
			this.AddDentistServiceMenuItem.Size = new System.Drawing.Size(235, 22);
			this.AddDentistServiceMenuItem.Text = "Добавить врачебный осмотр";
			this.AddDentistServiceMenuItem.Click += new System.EventHandler(this.CreateServiceButton_Click);
			// 
			// AddServiceButton
			// 
			this.AddServiceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.AddServiceButton.Image = ((System.Drawing.Image)(resources.GetObject("AddServiceButton.Image")));
			this.AddServiceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AddServiceButton.Name = "AddServiceButton";
			this.AddServiceButton.Size = new System.Drawing.Size(197, 22);
			this.AddServiceButton.Text = "Добавить  существующую услугу";
			this.AddServiceButton.Click += new System.EventHandler(this.AddServiceButton_Click);
			// 
			// ArchivComboBox
			// 
			this.ArchivComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ArchivComboBox.Items.AddRange(new object[] {
				"Не показывать цены из архива",
				"Показывать цены из архива"});
			this.ArchivComboBox.Name = "ArchivComboBox";
			this.ArchivComboBox.Size = new System.Drawing.Size(121, 25);
			this.ArchivComboBox.SelectedIndexChanged += new System.EventHandler(this.ArchivComboBox_SelectedIndexChanged);
			// 
			// splitContainer2
			// 
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer2.Size = new System.Drawing.Size(362, 430);
			this.splitContainer2.SplitterDistance = 222;
			this.splitContainer2.SplitterWidth = 10;
			this.splitContainer2.TabIndex = 0;
			// 
			// CurrentTimePicker
			// 
			this.CurrentTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CurrentTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.CurrentTimePicker.Location = new System.Drawing.Point(802, 7);
			this.CurrentTimePicker.Name = "CurrentTimePicker";
			this.CurrentTimePicker.Size = new System.Drawing.Size(150, 20);
			this.CurrentTimePicker.TabIndex = 25;
			this.CurrentTimePicker.ValueChanged += new System.EventHandler(this.CurrentTimePicker_ValueChanged);
			// 
			// ImportPriceButton
			// 
			this.ImportPriceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ImportPriceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ImportPriceButton.ForeColor = System.Drawing.Color.Yellow;
			this.ImportPriceButton.Location = new System.Drawing.Point(800, 60);
			this.ImportPriceButton.Name = "ImportPriceButton";
			this.ImportPriceButton.Size = new System.Drawing.Size(151, 23);
			this.ImportPriceButton.TabIndex = 9;
			this.ImportPriceButton.Text = "Загрузить прайс-лист (xsl)";
			this.ImportPriceButton.Click += new System.EventHandler(this.ImportPriceButton_Click);
			// 
			// AddCategoryButton
			// 
			this.AddCategoryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddCategoryButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AddCategoryButton.ForeColor = System.Drawing.Color.Yellow;
			this.AddCategoryButton.Location = new System.Drawing.Point(800, 33);
			this.AddCategoryButton.Name = "AddCategoryButton";
			this.AddCategoryButton.Size = new System.Drawing.Size(107, 23);
			this.AddCategoryButton.TabIndex = 9;
			this.AddCategoryButton.Text = "Новая...";
			this.AddCategoryButton.Click += new System.EventHandler(this.AddCategoryButton_Click);
			// 
			// DeleteButton
			// 
			this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeleteButton.ForeColor = System.Drawing.Color.Yellow;
			this.DeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteButton.Location = new System.Drawing.Point(913, 33);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(39, 23);
			this.DeleteButton.TabIndex = 9;
			this.DeleteButton.ToolTipText = "Удалить";
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// ServiceCostAdministrationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CurrentTimePicker);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.ImportPriceButton);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.AddCategoryButton);
			this.Controls.Add(this.PayTypecomboBox);
			this.Controls.Add(this.CostCategorycomboBox);
			this.Controls.Add(this.SearchtextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.MinimumSize = new System.Drawing.Size(837, 531);
			this.Name = "ServiceCostAdministrationForm";
			this.Size = new System.Drawing.Size(956, 531);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
