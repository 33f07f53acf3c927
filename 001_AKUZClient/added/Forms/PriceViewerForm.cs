// Added: PriceViewerForm, which PaidServicesClientModule opens for the menu command "Прайс лист медицинских услуг"
// (process OpenPraisList) and no file declares, written in its plainest working form from that caller and the price
// records (PAID_SERVICE_COST) as RouteToOperationFormNew reads them.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The price list of the paid medical services: the prices valid today of the local main LPU or of no LPU
	/// (service, cost category, cost, valid from / to), in a list that the typed text filters by any column.
	/// </summary>
	public partial class PriceViewerForm : BaseForm
	{
		private readonly TextBox SearchTextBox = new TextBox { Dock = DockStyle.Top };
		private readonly ListView PriceListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
		private QueryResult prices;

		public PriceViewerForm()
		{
			Size = new System.Drawing.Size(820, 560);
			PriceListView.Columns.Add("Услуга", 400);
			PriceListView.Columns.Add("Категория", 140);
			PriceListView.Columns.Add("Стоимость", 90);
			PriceListView.Columns.Add("С", 80);
			PriceListView.Columns.Add("По", 80);
			SearchTextBox.TextChanged += (s, e) => FillList();
			Controls.Add(PriceListView);
			Controls.Add(SearchTextBox);
		}

		public override string Caption
		{
			get { return "Прайс лист медицинских услуг"; }
		}

		public override void Initialize()
		{
			base.Initialize();
			var today = LocalConfiguration.GetDateTime().Date;
			var condition = new Criteria();
			condition.Add(new Criterion(new Path(PAID_SERVICE_COST.siaCost), new ConstOperand(null), true));
			var lpu = new Criteria(ConditionType.Or);
			lpu.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			lpu.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LPU_MAIN._Entity, null)));
			condition.Add(lpu);
			condition.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(today), CriterionOperator.LessOrEqual));
			var end = new Criteria(ConditionType.Or);
			end.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
			end.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(today), CriterionOperator.GreaterOrEqual));
			condition.Add(end);
			var query = new Query(PAID_SERVICE_COST._Entity, condition);
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(new Path(PAID_SERVICE_COST.sipMedicalService, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(new Path(PAID_SERVICE_COST.sipCostCategory, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(PAID_SERVICE_COST.siaCost);
			query.ReturnAttributes.Add(PAID_SERVICE_COST.siaDate);
			query.ReturnAttributes.Add(PAID_SERVICE_COST.siaDateEnd);
			prices = query.Run();
			FillList();
		}

		/// <summary>Shows the prices whose row holds the typed text (case ignored).</summary>
		private void FillList()
		{
			PriceListView.BeginUpdate();
			PriceListView.Items.Clear();
			if (prices != null)
			{
				string text = SearchTextBox.Text.Trim().ToLowerInvariant();
				foreach (PAID_SERVICE_COST price in prices)
				{
					var item = new ListViewItem(price.GetAttributeAsString(new Path(PAID_SERVICE_COST.sipMedicalService, BaseObject.SSDisplayName)));
					item.SubItems.Add(price.GetAttributeAsString(new Path(PAID_SERVICE_COST.sipCostCategory, BaseObject.SSDisplayName)));
					item.SubItems.Add(price.Cost.IsNull ? string.Empty : price.Cost.Value.ToString("N2"));
					item.SubItems.Add(price.Date.IsNull ? string.Empty : price.Date.Value.ToString("dd.MM.yyyy"));
					item.SubItems.Add(price.DateEnd.IsNull ? string.Empty : price.DateEnd.Value.ToString("dd.MM.yyyy"));
					item.Tag = price;
					if (text.Length == 0 || RowText(item).Contains(text))
						PriceListView.Items.Add(item);
				}
			}
			PriceListView.EndUpdate();
		}

		private static string RowText(ListViewItem item)
		{
			var sb = new System.Text.StringBuilder();
			foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
				sb.Append(sub.Text).Append(' ');
			return sb.ToString().ToLowerInvariant();
		}
	}
}
