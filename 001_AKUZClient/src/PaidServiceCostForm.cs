/*
 * Edits a single paid service cost record through data-bound controls. It requires an end date
 * that is not earlier than the start date, and on a saving close it can shorten an earlier cost of
 * the same service and price category. GetRequiredAttributes asks for the service's other costs
 * with their category and end date, which is the data that Closing walks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class PaidServiceCostForm : AKUZDataForm
	{
		#region Variables declaration region
		private IContainer components;
		private AKUZNumBox CostAKUZNumBox;
		private VCLibDateBox DateVCLibDateBox;
		private Label CostLabel;
		private Label DateLabel;
		private Label CostCategoryLabel;
		private VCLibLinkBox CostCategoryLibLinkBox;
		private VCLibLinkBox ServiceLinkBox;
		private Label label2;
		private Label label3;
		private VCLibLinkBox LPULinkBox;
		private VCLibDateBox DateEndBox;
		private Label label1;
		private AKUZNumBox RefundCostNumBox;
		private Label label4;
		private DbcCheckBox AllowInstallmentPlanBox;
		private DbcNumBox AllowPointPaymentBox;
		private Label label5;
		private Label label6;
		private Label label7;
		private CheckBox CorrectOldDateBox;
		private Label label8;
		#endregion
		#region Properties declaration region
		/// <summary>
		/// The cast throws InvalidCastException if the form is bound to an object of another type.
		/// </summary>
		private PAID_SERVICE_COST ServiceCost { get { return ((PAID_SERVICE_COST)DataObjectAtPath); } }
		#endregion
		#region Event handling methods region
		#endregion
		#region Methods definition region
		public PaidServiceCostForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Each editor is given its attribute path and then passed to Connect, one pair per bound
		/// field; CorrectOldDateBox is not bound and only steers Closing.
		/// </summary>
		protected override void CustomInitControls()
		{
			CostAKUZNumBox.SetDataPath(PAID_SERVICE_COST.siaCost);
			this.Connect(CostAKUZNumBox);
			DateVCLibDateBox.SetDataPath(PAID_SERVICE_COST.siaDate);
			Connect(DateVCLibDateBox);
			DateEndBox.SetDataPath(PAID_SERVICE_COST.siaDateEnd);
			Connect(DateEndBox);
			CostCategoryLibLinkBox.SetDataPath(PAID_SERVICE_COST.sipCostCategory);
			Connect(CostCategoryLibLinkBox);
			ServiceLinkBox.SetDataPath(PAID_SERVICE_COST.sipMedicalService);
			Connect(ServiceLinkBox);
			LPULinkBox.SetDataPath(PAID_SERVICE_COST.sipLpuMain);
			Connect(LPULinkBox);
			RefundCostNumBox.SetDataPath(PAID_SERVICE_COST.siaRefundCost);
			Connect(RefundCostNumBox);
			AllowInstallmentPlanBox.SetDataPath(PAID_SERVICE_COST.siaAllowInstallmentPlan);
			Connect(AllowInstallmentPlanBox);
			AllowPointPaymentBox.SetDataPath(PAID_SERVICE_COST.siaAllowPointPayment);
			Connect(AllowPointPaymentBox);
		}
		/// <summary>
		/// The two paths through sicPaidServiceCosts load every sibling cost's category and end
		/// date, which Closing compares without further loading.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(PAID_SERVICE_COST.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
			paths.Add(new Path(PAID_SERVICE_COST.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory));
			paths.Add(new Path(PAID_SERVICE_COST.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDateEnd));
			return paths;
		}
		public override void RefreshData()
		{
			base.RefreshData();
			// The LPU box stays editable only while the supervisor module is loaded; this is
			// rechecked on every refresh.
			if (!SupervisorClientModule.IsLoaded)
				LPULinkBox.ForceReadOnly = true;
			CostCategoryLibLinkBox.ListContext = "Filter UI";
		}
		public override bool IsValid()
		{
			if (base.IsValid())
			{
				// An open end date is rejected here, so the saved record itself never has a null
				// end.
				if (ServiceCost.DateEnd.IsNull)
				{
					MessageBox.Show("Установите дату окончания действия стоимости", "Проверка данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				// Only a strictly earlier end fails, so a one-day period with both dates
				// 2024-03-01 passes.
				if (ServiceCost.DateEnd.Value < ServiceCost.Date.Value)
				{
					MessageBox.Show("Дата окончания действия стоимости не может быть меньше ее начала", "Проверка данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			return true;
		}
		public override void Closing(bool discardData)
		{
			// Correction runs only when data is kept and the checkbox is ticked;
			// InitializeComponent ticks it by default.
			if (!discardData && CorrectOldDateBox.Checked)
			{
				bool cab = false;
				List<PAID_SERVICE_COST> lpsc = new List<PAID_SERVICE_COST>();
				foreach (PAID_SERVICE_COST psc2 in ServiceCost.MedicalService.PaidServiceCosts)
				{
					// A sibling counts when it has the same category and a different ID, so the
					// record being edited is never adjusted.
					if (BaseObject.Equals(psc2.CostCategory, ServiceCost.CostCategory) && psc2.PaidServiceCostID.Value != ServiceCost.PaidServiceCostID.Value)
					{
						// One open-ended sibling cancels the whole correction: cab stops the loop
						// and skips the cut.
						if (psc2.DateEnd.IsNull)
						{
							MessageBox.Show(string.Concat(new string[]
							{
								"PAID_SERVICE_COST с идентификатором ",
								psc2.PrimaryKeyAsString,
								" не имеет даты окончания срока действия.",
								Environment.NewLine,
								"Сроки действия не будут откорректированы"
							}));
							cab = true;
							break;
						}
						lpsc.Add(psc2);
					}
				}
				if (!cab && lpsc.Count > 0)
				{
					((ArrayList)ArrayList.Adapter(lpsc)).Sort(new BaseObjectComparer(PAID_SERVICE_COST.siaDateEnd, false));
					// After sorting by end date, the element the comparer puts last is the only
					// one that can be cut.
					PAID_SERVICE_COST psc = lpsc[lpsc.Count - 1];
					// Only a period that reaches or passes the new start date is cut; the new one is
					// not checked for overlap otherwise. Example: new price from 2024-03-01, old
					// ends 2024-12-31, so the old one becomes 2024-02-29.
					if (psc.DateEnd.Value >= ServiceCost.Date.Value)
						psc.DateEnd.Value = ServiceCost.Date.Value.AddDays(-1.0);
				}
			}
			// Runs in every case, after any change to the sibling's end date.
			base.Closing(discardData);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// The two cost boxes and the points box accept values from 0 to 100, and the form is fixed
		/// at 473 by 249.
		/// </summary>
		private void InitializeComponent()
		{
			this.CostLabel = new Label();
			this.DateLabel = new Label();
			this.CostCategoryLabel = new Label();
			this.CostAKUZNumBox = new AKUZNumBox();
			this.DateVCLibDateBox = new VCLibDateBox();
			this.CostCategoryLibLinkBox = new VCLibLinkBox();
			this.ServiceLinkBox = new VCLibLinkBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.LPULinkBox = new VCLibLinkBox();
			this.DateEndBox = new VCLibDateBox();
			this.label1 = new Label();
			this.RefundCostNumBox = new AKUZNumBox();
			this.label4 = new Label();
			this.AllowInstallmentPlanBox = new DbcCheckBox();
			this.AllowPointPaymentBox = new DbcNumBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.CorrectOldDateBox = new CheckBox();
			this.label8 = new Label();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CostLabel
			// 
			this.CostLabel.AutoSize = true;
			this.CostLabel.Location = new Point(6, 113);
			this.CostLabel.Name = "CostLabel";
			this.CostLabel.Size = new Size(62, 13);
			this.CostLabel.TabIndex = 0;
			this.CostLabel.Text = "Стоимость";
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new Point(6, 138);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new Size(121, 13);
			this.DateLabel.TabIndex = 2;
			this.DateLabel.Text = "Дата начала действия";
			// 
			// CostCategoryLabel
			// 
			this.CostCategoryLabel.AutoSize = true;
			this.CostCategoryLabel.Location = new Point(6, 59);
			this.CostCategoryLabel.Name = "CostCategoryLabel";
			this.CostCategoryLabel.Size = new Size(81, 13);
			this.CostCategoryLabel.TabIndex = 10;
			this.CostCategoryLabel.Text = "Категория цен";
			// 
			// CostAKUZNumBox
			// 
			this.CostAKUZNumBox.Editing = false;
			this.CostAKUZNumBox.Location = new Point(201, 109);
			this.CostAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.CostAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.CostAKUZNumBox.Name = "CostAKUZNumBox";
			this.CostAKUZNumBox.Size = new Size(165, 20);
			this.CostAKUZNumBox.TabIndex = 4;
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new Point(201, 135);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new Size(165, 20);
			this.DateVCLibDateBox.TabIndex = 5;
			// 
			// CostCategoryLibLinkBox
			// 
			this.CostCategoryLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.CostCategoryLibLinkBox.EnteredText = "";
			this.CostCategoryLibLinkBox.ForceReadOnly = true;
			this.CostCategoryLibLinkBox.Location = new Point(201, 58);
			this.CostCategoryLibLinkBox.Name = "CostCategoryLibLinkBox";
			this.CostCategoryLibLinkBox.Size = new Size(269, 20);
			this.CostCategoryLibLinkBox.TabIndex = 2;
			// 
			// ServiceLinkBox
			// 
			this.ServiceLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.ServiceLinkBox.EnteredText = "";
			this.ServiceLinkBox.ForceReadOnly = true;
			this.ServiceLinkBox.Location = new Point(201, 6);
			this.ServiceLinkBox.Name = "ServiceLinkBox";
			this.ServiceLinkBox.Size = new Size(269, 20);
			this.ServiceLinkBox.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 10);
			this.label2.Name = "label2";
			this.label2.Size = new Size(43, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Услуга";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 36);
			this.label3.Name = "label3";
			this.label3.Size = new Size(31, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "ЛПУ";
			// 
			// LPULinkBox
			// 
			this.LPULinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.LPULinkBox.EnteredText = "";
			this.LPULinkBox.Location = new Point(201, 32);
			this.LPULinkBox.Name = "LPULinkBox";
			this.LPULinkBox.Size = new Size(269, 20);
			this.LPULinkBox.TabIndex = 1;
			// 
			// DateEndBox
			// 
			this.DateEndBox.BorderStyle = BorderStyle.FixedSingle;
			this.DateEndBox.EditTextInShortDateFromat = true;
			this.DateEndBox.Location = new Point(201, 161);
			this.DateEndBox.Name = "DateEndBox";
			this.DateEndBox.Size = new Size(165, 20);
			this.DateEndBox.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 164);
			this.label1.Name = "label1";
			this.label1.Size = new Size(139, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Дата окончания действия";
			// 
			// RefundCostNumBox
			// 
			this.RefundCostNumBox.Editing = false;
			this.RefundCostNumBox.Location = new Point(201, 84);
			this.RefundCostNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.RefundCostNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.RefundCostNumBox.Name = "RefundCostNumBox";
			this.RefundCostNumBox.Size = new Size(165, 20);
			this.RefundCostNumBox.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 87);
			this.label4.Name = "label4";
			this.label4.Size = new Size(127, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Стоимость поставщика";
			// 
			// AllowInstallmentPlanBox
			// 
			this.AllowInstallmentPlanBox.AutoSize = true;
			this.AllowInstallmentPlanBox.Location = new Point(201, 186);
			this.AllowInstallmentPlanBox.Name = "AllowInstallmentPlanBox";
			this.AllowInstallmentPlanBox.Size = new Size(15, 14);
			this.AllowInstallmentPlanBox.TabIndex = 7;
			this.AllowInstallmentPlanBox.UseVisualStyleBackColor = true;
			// 
			// AllowPointPaymentBox
			// 
			this.AllowPointPaymentBox.BorderStyle = BorderStyle.FixedSingle;
			this.AllowPointPaymentBox.Location = new Point(201, 206);
			this.AllowPointPaymentBox.MaxDecimal = 0;
			this.AllowPointPaymentBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.AllowPointPaymentBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.AllowPointPaymentBox.Name = "AllowPointPaymentBox";
			this.AllowPointPaymentBox.Size = new Size(70, 20);
			this.AllowPointPaymentBox.TabIndex = 8;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(6, 210);
			this.label5.Name = "label5";
			this.label5.Size = new Size(145, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Кол-во баллов лояльности ";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 187);
			this.label6.Name = "label6";
			this.label6.Size = new Size(133, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Возможность рассрочки";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(276, 209);
			this.label7.Name = "label7";
			this.label7.Size = new Size(15, 13);
			this.label7.TabIndex = 9;
			this.label7.Text = "%";
			// 
			// CorrectOldDateBox
			// 
			this.CorrectOldDateBox.AutoSize = true;
			this.CorrectOldDateBox.Checked = true;
			this.CorrectOldDateBox.CheckState = CheckState.Checked;
			this.CorrectOldDateBox.Location = new Point(201, 232);
			this.CorrectOldDateBox.Name = "CorrectOldDateBox";
			this.CorrectOldDateBox.Size = new Size(15, 14);
			this.CorrectOldDateBox.TabIndex = 10;
			this.CorrectOldDateBox.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(6, 232);
			this.label8.Name = "label8";
			this.label8.Size = new Size(183, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Корректировать предыдущую дату";
			// 
			// PaidServiceCostForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.CorrectOldDateBox);
			this.Controls.Add(this.AllowPointPaymentBox);
			this.Controls.Add(this.AllowInstallmentPlanBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.CostLabel);
			this.Controls.Add(this.RefundCostNumBox);
			this.Controls.Add(this.CostAKUZNumBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateEndBox);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.LPULinkBox);
			this.Controls.Add(this.ServiceLinkBox);
			this.Controls.Add(this.CostCategoryLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CostCategoryLabel);
			this.FetchMode = FetchMode.None;
			this.MaximumSize = new Size(473, 249);
			this.MinimumSize = new Size(473, 249);
			this.Name = "PaidServiceCostForm";
			this.Size = new Size(473, 249);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
