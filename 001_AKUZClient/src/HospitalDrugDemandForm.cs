/*
 * Edits one hospital drug demand: a catalog item chosen through a link box, a requested quantity,
 * a per-period demand, twelve monthly quantities, a read-only sum and a comment, each bound to an
 * entity attribute in CustomInitControls. On the first RefreshData, InitNumBox locks the month
 * boxes that fall outside the request's begin-to-end months, or every month box when the period is
 * missing or spans two years. CalcMonths_Click spreads the requested quantity over the editable
 * months and writes the shares to the data object. The catalog picker is filtered to items for the
 * request's year, leaving out items that other demands of the same request already use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using PHARM.Entities;
using VCLib.SDProcessing;


namespace AKUZ.Client
{
	public partial class HospitalDrugDemandForm : AKUZDataForm
	{
		/// <summary>
		/// Holds only the numeric boxes that have a Tag, which are the twelve month boxes tagged
		/// "1" to "12"; RequestQuantityNumBox has no Tag and is left out. CalcMonths_Click fills
		/// boxes in list order, so the order returned by GetAllControls decides which month gets
		/// which share.
		/// </summary>
		private System.Collections.Generic.List<PriteTra.UI.DbcNumericUpDown> list = new System.Collections.Generic.List<PriteTra.UI.DbcNumericUpDown>();
		/// <summary>
		/// Makes InitNumBox run once. The flag is cleared before InitNumBox is called, because
		/// InitNumBox calls RefreshData again and would otherwise recurse.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Yields null when the bound object is not a HOSPITAL_DRUG_DEMAND, and every member below
		/// dereferences it without a check.
		/// </summary>
		private AKUZ.Entities.HOSPITAL_DRUG_DEMAND DrugDemand
		{
			get
			{
				return (base.DataObjectAtPath as AKUZ.Entities.HOSPITAL_DRUG_DEMAND);
			}
		}
		public HospitalDrugDemandForm()
		{
			this.InitializeComponent();
			System.Collections.Generic.List<PriteTra.UI.Common.IDataControl> allControls = base.GetAllControls(typeof(PriteTra.UI.DbcNumericUpDown), true);
			foreach (PriteTra.UI.DbcNumericUpDown current in allControls)
			{
				if (((System.Windows.Forms.Control)current).Tag != null)
				{
					this.list.Add(current);
				}
			}
		}
		protected override void CustomInitControls()
		{
			((PriteTra.UI.DbcLinkBox2) this.CatalogLinkBox).SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalRequestCatalog);
			((PriteTra.UI.LinkBox) this.CatalogLinkBox).SetSearchPath(new PriteTra.Expression.Path[]
			{
				new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					AKUZ.Entities.HOSPITAL_REQUEST_CATALOG.sipCMnn, 
					C_MNN.siaNameRus
				}), 
				new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					AKUZ.Entities.HOSPITAL_REQUEST_CATALOG.sipCTrn, 
					C_TRN.siaNameRus
				})
			});
			this.Connect(this.CatalogLinkBox);
			this.DemandOnPeriodNumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaDemandOnPeriod);
			this.Connect(this.DemandOnPeriodNumBox);
			this.RequestQuantityNumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaRequestQuantity);
			this.Connect(this.RequestQuantityNumBox);
			this.CommentTextBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaComment);
			this.Connect(this.CommentTextBox);
			this.Mon1NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont1);
			this.Connect(this.Mon1NumBox);
			this.Mon2NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont2);
			this.Connect(this.Mon2NumBox);
			this.Mon3NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont3);
			this.Connect(this.Mon3NumBox);
			this.Mon4NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont4);
			this.Connect(this.Mon4NumBox);
			this.Mon5NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont5);
			this.Connect(this.Mon5NumBox);
			this.Mon6NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont6);
			this.Connect(this.Mon6NumBox);
			this.Mon7NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont7);
			this.Connect(this.Mon7NumBox);
			this.Mon8NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont8);
			this.Connect(this.Mon8NumBox);
			this.Mon9NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont9);
			this.Connect(this.Mon9NumBox);
			this.Mon10NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont10);
			this.Connect(this.Mon10NumBox);
			this.Mon11NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont11);
			this.Connect(this.Mon11NumBox);
			this.Mon12NumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaMont12);
			this.Connect(this.Mon12NumBox);
			this.SumNumBox.SetDataPath(AKUZ.Entities.HOSPITAL_DRUG_DEMAND.siaSum);
			this.Connect(this.SumNumBox);
		}
		/// <summary>
		/// These paths make the loaded data include the request period and status, the catalog
		/// item's code and price, and the catalog codes of every demand in the same request.
		/// RefreshData, InitNumBox, CalcMonths_Click and CatalogLinkBox_OnSelecting read them.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalDrugRequest,
				BASE_DRUG_REQUEST.siaBeginPeriod
			}));
			requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalDrugRequest,
				BASE_DRUG_REQUEST.siaEndPeriod
			}));
			requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalDrugRequest,
				BASE_DRUG_REQUEST.sichStatus
			}));
			requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalRequestCatalog,
				BASE_DRUG_REQUEST_ITEM.siaRequestCode
			}));
			requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalRequestCatalog,
				BASE_DRUG_REQUEST_ITEM.siaPrice
			}));
			requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.HOSPITAL_DRUG_DEMAND.sipHospitalDrugRequest,
				HOSPITAL_DRUG_REQUEST.sicHospitalDrugDemands,
				HOSPITAL_DRUG_DEMAND.sipHospitalRequestCatalog,
				BASE_DRUG_REQUEST_ITEM.siaRequestCode
			}));
			return requiredAttributes;
		}
		public override void RefreshData()
		{
			// For status 1 or 3, the whole form becomes read-only and the split button is
			// disabled, but only when HospitalDrugRequestClientModule.ControlApplication is set.
			if (this.DrugDemand.HospitalDrugRequest.Status.Value == 3 || this.DrugDemand.HospitalDrugRequest.Status.Value == 1)
			{
				if (AKUZ.Client.HospitalDrugRequestClientModule.ControlApplication)
				{
					base.ForceReadOnly = true;
					this.CalcMonths.Enabled = false;
				}
			}
			if (this.firstRefresh)
			{
				this.firstRefresh = false;
				this.InitNumBox();
			}
			base.RefreshData();
		}
		private void NumericUpDown_Enter(object sender, System.EventArgs e)
		{
			PriteTra.UI.DbcNumericUpDown dbcNumericUpDown = (PriteTra.UI.DbcNumericUpDown)sender;
			dbcNumericUpDown.Select(0, dbcNumericUpDown.Text.Length);
		}
		private void CalcMonths_Click(object sender, System.EventArgs e)
		{
			if (this.DrugDemand.RequestQuantity.IsNull)
			{
				return;
			}
			// Month count of the request period, for example March to May gives 5 - 3 + 1 = 3. The
			// button is disabled by InitNumBox when the years differ, so only months within one
			// year reach this point.
			int num = this.DrugDemand.HospitalDrugRequest.EndPeriod.Month - this.DrugDemand.HospitalDrugRequest.BeginPeriod.Month + 1;
			int[] array = new int[num];
			int num2 = (int)this.DrugDemand.RequestQuantity.Value;
			int num3 = num - 1;
			// Deals out one unit at a time from the last month backwards, wrapping to the end. For
			// 7 units over 3 months the slots fill as [1,1,1], then [2,2,2], then [2,2,3], so any
			// remainder lands on the later months. A quantity of zero leaves every slot at zero.
			while (num2 > 0)
			{
				num2--;
				array[num3--]++;
				if (num3 < 0)
				{
					num3 = num - 1;
				}
			}
			int num4 = 0;
			// Only boxes left editable by InitNumBox receive a value. Values are written to the
			// data object rather than to the controls, so the following RefreshData shows them.
			foreach (PriteTra.UI.DbcNumericUpDown current in this.list)
			{
				if (!current.ForceReadOnly)
				{
					base.DataObject.SetAttribute(current.DataPath, array[num4]);
					num4++;
				}
			}
			this.RefreshData();
		}
		private void InitNumBox()
		{
			// Locks every month box, the quantity box and the split button when either date is
			// empty or the period crosses a year boundary, since the month numbers alone cannot
			// place such a period.
			if (this.DrugDemand.HospitalDrugRequest.BeginPeriod.IsNull || this.DrugDemand.HospitalDrugRequest.EndPeriod.IsNull || this.DrugDemand.HospitalDrugRequest.BeginPeriod.Year != this.DrugDemand.HospitalDrugRequest.EndPeriod.Year)
			{
				foreach (PriteTra.UI.DbcNumericUpDown current in this.list)
				{
					current.ForceReadOnly = true;
				}
				this.RequestQuantityNumBox.ForceReadOnly = true;
				this.CalcMonths.Enabled = false;
			}
			else
			{
				int month = this.DrugDemand.HospitalDrugRequest.BeginPeriod.Month;
				int month2 = this.DrugDemand.HospitalDrugRequest.EndPeriod.Month;
				foreach (PriteTra.UI.DbcNumericUpDown current2 in this.list)
				{
					// The Tag is the box's month number. With begin month 3 and end month 5, boxes
					// 1, 2 and 6 to 12 become read-only.
					int num = int.Parse(current2.Tag.ToString());
					if (num < month || num > month2)
					{
						current2.ForceReadOnly = true;
					}
				}
			}
			// firstRefresh is already false here, so this call refreshes the bindings without
			// running InitNumBox again.
			this.RefreshData();
		}
		private void CatalogLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			if (!this.DrugDemand.HospitalDrugRequest.BeginPeriod.IsNull)
			{
				// Limits the picker to catalog items whose application list begins and ends in the
				// same year as the request's begin period.
				criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.DatePart(DatePartEnum.Year, BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate), new PriteTra.Expression.ConstOperand(this.DrugDemand.HospitalDrugRequest.BeginPeriod.Year)));
				criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.DatePart(DatePartEnum.Year, BASE_DRUG_REQUEST_ITEM.siaAppListEndDate), new PriteTra.Expression.ConstOperand(this.DrugDemand.HospitalDrugRequest.BeginPeriod.Year)));
				PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList(this.DrugDemand.HospitalDrugRequest.HospitalDrugDemands.Count);
				foreach (AKUZ.Entities.HOSPITAL_DRUG_DEMAND current in this.DrugDemand.HospitalDrugRequest.HospitalDrugDemands)
				{
					// The current demand is skipped, so its own catalog item stays selectable
					// while items chosen by sibling demands are excluded. This keeps one item from
					// appearing twice in a request.
					if (!PriteTra.Common.BaseObject.Equals(current, this.DrugDemand))
					{
						lexemList.Add(new PriteTra.Expression.ConstOperand(current.HospitalRequestCatalog.RequestCode.Value));
					}
				}
				// The NotIn criterion is added only when there is at least one sibling code, so a
				// request with a single demand gets no code filter.
				if (lexemList.Count > 0)
				{
					criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(BASE_DRUG_REQUEST_ITEM.siaRequestCode), lexemList, CriterionOperator.NotIn, true));
				}
			}
			else
			{
				// With no begin period the filter compares the item ID with a null constant
				// instead of filtering by year.
				criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID), new PriteTra.Expression.ConstOperand((PriteTra.Expression.ConstOperand)null)));
			}
			((PriteTra.UI.LinkBox) this.CatalogLinkBox).HiddenFilter = criteria;
		}
	}
}
