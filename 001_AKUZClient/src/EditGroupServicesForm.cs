/*
 * Edits the medical services linked to one group valuation: a grid bound to the valuation's
 * service collection shows counts, prices and discounts, and two read-only boxes show the
 * valuation's calculated current and contract totals. Each handler that changes a row (adding a
 * service, leaving an edited number or checkbox cell, setting discounts, deleting or changing a
 * row) then calls ExaminationExtension.CalculateMedicalServices on the valuation, marks the form
 * dirty and refreshes the grid and totals. Adding a service and changing a cost both work on a
 * clone shown in a modal form, and the clone is merged back only when that form returns a non-null
 * object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class EditGroupServicesForm : AKUZDataForm
	{
		public override string Caption
		{
			get
			{
				return "Перечень исследований и осмотров врачей";
			}
		}

		/// <summary>
		/// Casts the form's bound object, so any object other than a GROUP_VALUATION throws
		/// InvalidCastException when a handler reads it.
		/// </summary>
		private GROUP_VALUATION Valuation
		{
			get
			{
				return (GROUP_VALUATION)DataObjectAtPath;
			}
		}

		public EditGroupServicesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            // The grid must be bound and connected before its columns are added, because each
            // column's path is resolved relative to a CALC_LINK_MEDICAL_SERVICE row of this
            // collection.
            MedServiceDataGrid.SetDataPath(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices));
			Connect(MedServiceDataGrid);
			// Rows are ordered by the additional-service flag, which AddlinkLabel_LinkClicked sets
			// to true on every service it adds, so added services sort apart from the others.
			MedServiceDataGrid.Order = new PriteTra.Common.OrderBy(new Path(CALC_LINK_MEDICAL_SERVICE.siaIsAdditionalService), false);
			MedServiceDataGrid.StyleType = "COLOR_TYPE";
            // The name column reaches through the row's linked MEDICAL_SERVICE, a two-step path,
            // and not through an attribute of the row itself.
            MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(new ILexem[] { CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName }), null, null, null)
				{
					HeaderText = "Наименование",
					Width = 200
				});

			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateAllWorkers), null, null, null)
				{
					HeaderText = "Подлежит всего",
					Width = 70
				});
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaMaleCount), null, null, null)
				{
					HeaderText = "Подлежит муж.",
					Width = 70
				});
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaFemaleCount), null, null, null)
				{
					HeaderText = "Подлежит жен.",
					Width = 70
				});
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaFemale40Count), null, null, null)
				{
					HeaderText = "Подлежит жен>40.",
					Width = 70
				});
			// Columns built with an editor type produce DbcCheckBox or DbcNumBox editing controls,
			// which MedServiceDataGrid_EditingControlShowing hooks so that leaving them triggers
			// recalculation.
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(
               new Path(CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed), new Path(CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed), typeof(DbcCheckBox), null, null)
				{
					HeaderText = "Участие",
					Width = 70
                });
            MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(
               new Path(CALC_LINK_MEDICAL_SERVICE.siaCurrentCost), new Path(CALC_LINK_MEDICAL_SERVICE.siaCurrentCost), null, null, null)
                {
                    HeaderText = "Р.Цена за ед услуги",
                    Width = 70
                });
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(
               new Path(CALC_LINK_MEDICAL_SERVICE.siaContractCost), new Path(CALC_LINK_MEDICAL_SERVICE.siaContractCost), typeof(DbcNumBox), null, null)
                {
                    HeaderText = "Д.Цена за ед услуги",
                    Width = 70
                });
            MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(
               new Path(CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent), new Path(CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent), typeof(DbcNumBox), null, null)
                {
                    HeaderText = "Скидка %",
                    Width = 70
                });
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateDiscount), null, null, null)
				{
                    HeaderText = "Итоговая Скидка %",
					Width = 70
				});
			MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateContractCost), null, null, null)
				{
					HeaderText = "Д.Итого",
					Width = 70
				});

			// Both total boxes are bound to calculated attributes of the valuation and are
			// refreshed by hand after each recalculation.
			RCostNumBox.SetDataPath(new Path(GROUP_VALUATION.siaCalculateCurrentCost));
			Connect(RCostNumBox);
			DCostNumBox.SetDataPath(new Path(GROUP_VALUATION.siaCalculateContractCost));
			Connect(DCostNumBox);
		}

		/// <summary>
		/// Asks for the request's create date and cost category to be fetched with the valuation,
		/// because AddlinkLabel_LinkClicked needs both to look up a service's current price.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.siaCreateDate));
			paths.Add(new Path(GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory));
			return paths;
		}

        public override void RefreshData()
        {
            base.RefreshData();
        }

        private void AddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new row is added to a clone, so the grid does not show it unless the AddService
            // form returns an object and the clone is merged back.
            GROUP_VALUATION CloneValuation = (GROUP_VALUATION)Valuation.Clone();
            CALC_LINK_MEDICAL_SERVICE MedServices = (CALC_LINK_MEDICAL_SERVICE)CloneValuation.CalcLinkMedicalServices.AddNewChild();
            MedServices.CustomIsNeed.Value = true;
            MedServices.IsAdditionalService.Value = true;

            MedServices = PriteTra.Processes.UI.OpenFormProcess.Run(MedServices, true, "AddService", this, new Path(GROUP_VALUATION.sicCalcLinkMedicalServices)) as CALC_LINK_MEDICAL_SERVICE;
            if (MedServices != null)
            {
                decimal CurrentCost = 0;
                // A missing cost category throws before the merge, so the clone and its new row
                // are dropped and the valuation is left as it was.
                if (MedServices.GroupValuation.ExaminationRequest.CostCategory != null)
                {
                    // The price depends on three keys: the request's create date, its cost
                    // category ID and the main LPU ID from LocalConfiguration.
                    CurrentCost = MedServices.MedicalService.GetCurrentCost(MedServices.GroupValuation.ExaminationRequest.CreateDate.Value, MedServices.GroupValuation.ExaminationRequest.CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                }
                else
                {
                    throw new Exception("Не указана категория цены");
                }
                MedServices.CurrentCost.Value = CurrentCost;

                // The merge must come before the recalculation, which works on Valuation and not
                // on the clone.
                Valuation.MergeFrom(CloneValuation);

                ExaminationExtension.CalculateMedicalServices(Valuation, MedServices, true);
                this.SetDirty();
                RefreshData();
            }
        }

        private void MedServiceDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (MedServiceDataGrid.EditingControl is DbcNumBox)
            {
                Control ctrl = (DbcNumBox)MedServiceDataGrid.EditingControl;

                // The grid can show the same editing control more than once, so the handler is
                // removed before it is added; otherwise each showing would add one more Leave
                // call.
                ctrl.Leave -= new EventHandler(rem_Leave);
                ctrl.Leave += new EventHandler(rem_Leave);
            }

            if (MedServiceDataGrid.EditingControl is DbcCheckBox)
            {
                Control ctrl = (DbcCheckBox)MedServiceDataGrid.EditingControl;
                ctrl.Leave -= new EventHandler(rem_Leave);
                ctrl.Leave += new EventHandler(rem_Leave);
            }
        }

        /// <summary>
        /// Only DbcNumBox and DbcCheckBox controls get this handler, so any sender that is not a
        /// number box is cast to a checkbox. A number edit recalculates every row, while a checkbox
        /// passes its own row and its checked state.
        /// </summary>
        private void rem_Leave(object sender, EventArgs e)
        {
            if (sender is DbcNumBox)
            {
                ExaminationExtension.CalculateMedicalServices(Valuation, null, null);
            }
            else
            {
                DbcCheckBox chkBx = (DbcCheckBox)sender;
                ExaminationExtension.CalculateMedicalServices(Valuation, (CALC_LINK_MEDICAL_SERVICE)chkBx.DataObject, chkBx.Checked);
            }

            this.SetDirty();
            // Only the grid and the two totals are refreshed, not the whole form through
            // RefreshData.
            MedServiceDataGrid.RefreshData();
            RCostNumBox.RefreshData();
            DCostNumBox.RefreshData();

        }

        private void DiscountAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only rows with a positive male, female or female-over-40 count are offered; for
            // example a row with counts 3, 0, 0 is listed, while a row with 0, 0, 0 is not, and
            // its discount is never changed here.
            List<DiscountElement> SelectedService = new List<DiscountElement>();
            foreach (CALC_LINK_MEDICAL_SERVICE calc in Valuation.CalcLinkMedicalServices)
            {
                if (calc.MaleCount.Value > 0 || calc.FemaleCount.Value >0 || calc.Female40Count.Value >0)
                    SelectedService.Add(new DiscountElement() { service = calc.MedicalService, Discount = calc.DiscountInPersent.Value });
            }
            // The returned list replaces the one passed in; a null return leaves every discount
            // unchanged.
            SelectedService = PriteTra.Processes.UI.OpenFormProcess.Run(new AddDiscountForm(SelectedService) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true) as List<DiscountElement>;

            if (SelectedService != null)
            {
                // Each row takes the discount of the first element whose service equals its own,
                // and rows with no match keep their current discount.
                foreach (CALC_LINK_MEDICAL_SERVICE calc in Valuation.CalcLinkMedicalServices)
                {
                    foreach (DiscountElement elem in SelectedService)
                    {
                        if (MEDICAL_SERVICE.Equals(elem.service, calc.MedicalService))
                        {
                            calc.DiscountInPersent.Value = elem.Discount;
                            break;
                        }
                    }
                }
                ExaminationExtension.CalculateMedicalServices(Valuation, null, null);
                this.SetDirty();
                MedServiceDataGrid.RefreshData();
                RCostNumBox.RefreshData();
                DCostNumBox.RefreshData();
            }
        }

        /// <summary>
        /// Nothing is removed from the collection here directly; the selected row is passed to
        /// CalculateMedicalServices with a null flag, and the grid is refreshed after that.
        /// </summary>
        private void DeletelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MedServiceDataGrid.SelectedObject != null)
            {
                ExaminationExtension.CalculateMedicalServices(Valuation, (CALC_LINK_MEDICAL_SERVICE)(MedServiceDataGrid.SelectedObject), null);
                this.SetDirty();
                MedServiceDataGrid.RefreshData();
                RCostNumBox.RefreshData();
                DCostNumBox.RefreshData();
            }
        }

        private void MedServiceDataGrid_DoubleClick(object sender, EventArgs e)
        {
            if (MedServiceDataGrid.SelectedObject != null)
            {
                // The ChangeCost form edits a clone, and only a non-null result is merged into the
                // selected row before all rows are recalculated.
                CALC_LINK_MEDICAL_SERVICE MedService = (CALC_LINK_MEDICAL_SERVICE)MedServiceDataGrid.SelectedObject.Clone();
                MedService = PriteTra.Processes.UI.OpenFormProcess.Run(MedService, true, "ChangeCost", this, new Path(GROUP_VALUATION.sicCalcLinkMedicalServices)) as CALC_LINK_MEDICAL_SERVICE;
                if (MedService != null)
                {

                    ((CALC_LINK_MEDICAL_SERVICE)MedServiceDataGrid.SelectedObject).MergeFrom(MedService);
                    ExaminationExtension.CalculateMedicalServices(Valuation, null, null);
                    this.SetDirty();
                    MedServiceDataGrid.RefreshData();
                    RCostNumBox.RefreshData();
                    DCostNumBox.RefreshData();
                }
            }                
        }

        /// <summary>
        /// Runs after the grid has already removed the row itself, so only the totals are
        /// recalculated and refreshed; the grid is not refreshed here.
        /// </summary>
        private void MedServiceDataGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            ExaminationExtension.CalculateMedicalServices(Valuation, null, null);
            this.SetDirty();
            RCostNumBox.RefreshData();
            DCostNumBox.RefreshData();
        }
	}
}
