/*
 * Binds an editing form to a VMP_PLAN object. CustomInitControls attaches each control to a data
 * path and, for a new plan with no EhrRusMdr308 yet, looks up one record by the module's OID and
 * assigns it. RefreshData makes the form read-only unless Context is "VMPAdmin".
 * GetRequiredAttributes adds paths that the add handler later reads and reuses as fetch
 * attributes. Adding elements opens a multi-select list of EHR_RUS_OO4KHHDI90 records, filtered by
 * the plan's EhrRusFmqd3f8d1m code and group number, and appends one plan item per chosen record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Exceptions;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using VCLib.Common;
using EHR.Entities;
using VMP.Entities;

namespace VMP.Client
	{
	public partial class VmpPlanForm : VMPDataForm
		{
		private VMP_PLAN VmpPlan
			{
			// A plain cast, so an object of any other type at the path throws
			// InvalidCastException.
			get { return (VMP_PLAN) DataObjectAtPath; }
			}
		public VmpPlanForm():
			base()			
			{
			InitializeComponent();
			}
		protected override void CustomInitControls()
			{
			AmountVMPNumBox.SetDataPath(VMP_PLAN.siaAmount);
			Connect(AmountVMPNumBox);

			YearVMPNumBox.SetDataPath(VMP_PLAN.siaYear);
			Connect(YearVMPNumBox);

			EhrRusMdr308VCLibLinkBox.SetDataPath(VMP_PLAN.sipEhrRusMdr308);
			Connect(EhrRusMdr308VCLibLinkBox);

			EhrRusFmqd3f8d1mLinkBox.SetDataPath(VMP_PLAN.sipEhrRusFmqd3f8d1m);
			Connect(EhrRusFmqd3f8d1mLinkBox);

			ElementsListView.SetDataPath(VMP_PLAN.sicVmpPlanItems);
			Connect(ElementsListView);

			NameTextBox.SetDataPath(VMP_PLAN.siaName);
			Connect(NameTextBox);

			CodeGroupNumBox.SetDataPath(VMP_PLAN.siaGroupNumber);
			Connect(CodeGroupNumBox);
			
			// Runs only for a new plan with no EhrRusMdr308; existing plans keep their stored
			// value.
			if (VmpPlan.IsNew && VmpPlan.EhrRusMdr308 == null)
				{
				ComponentInfo ci = this.SchemaComponent.CI.Provider.GetComponentInfo(VmpClientModule.Key);
				PathsCollection path = new PathsCollection(new Path(BaseObject.SSDisplayName));
				Criteria criteria = new Criteria();
				criteria.Add(new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(ci.Get<VmpClientModule>().GetOidMo())));
				QueryResult qr = GetEhrProcess.GetEhrs("VMP.VMP_PLAN", "EhrRusMdr308", criteria, path, 1);
				// The first result is used if there is one; SetDirty marks the form as changed.
				if (qr.Count > 0)
					{
					VmpPlan.EhrRusMdr308 = (EHR_RUS_MDR308) qr[0];
					this.SetDirty();
					}
				}
			}

		public override void RefreshData()
			{
			// Any other Context, including null, makes the form read-only.
			this.ForceReadOnly = Context != "VMPAdmin";
			base.RefreshData();
			}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
			{
			PathsCollection retval = base.GetRequiredAttributes(context);

			// These paths cover what ElementsListView_OnAdd reads: the IdEHR code, the group
			// number and each item's linked record.
			retval.Add(new Path(VMP_PLAN.sipEhrRusFmqd3f8d1m, EHR_RUS_FMQD3F8D1M.siaIdEHR));
			retval.Add(new Path(VMP_PLAN.sicVmpPlanItems, VMP_PLAN_ITEM.sipEhrRusOo4khhdi90));
			retval.Add(new Path(VMP_PLAN.siaGroupNumber));

			return retval;
			}

		private void ElementsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
			{
			if (VmpPlan.EhrRusFmqd3f8d1m != null)
				{
				LexemList list = new LexemList();
				// Collects the EhrRusID of records already in the plan, so they can be filtered
				// out of the picker.
				foreach (BaseObject bo in VmpPlan.VmpPlanItems)
					{
					VMP_PLAN_ITEM item = (VMP_PLAN_ITEM) bo;
					list.Add(new ConstOperand(item.EhrRusOo4khhdi90.EhrRusID.Value));
					}
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Entity = "EHR.EHR_RUS_OO4KHHDI90";
				parameters.MultiSelect = true;
				parameters.ShowFilterBar = true;
				parameters.FetchAttributes = new PathsCollection();
				// Takes only the required paths under the items' EhrRusOo4khhdi90 link as the
				// fetch attributes.
				parameters.FetchAttributes.Add(GetRequiredAttributes(null).GetCollection(new Path(VMP_PLAN.sicVmpPlanItems, VMP_PLAN_ITEM.sipEhrRusOo4khhdi90)));
				// The default visible filter is DATE_BEGIN equal to January 1 of the current local
				// year.
				parameters.PreferedFilterLexem = new Criterion(new Path(EHR_RUS_OO4KHHDI90.siaDATE_BEGIN), new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 1, 1)), CriterionOperator.Equal);
				Criteria criteria = new Criteria();
				criteria.Add(new Criterion(new Path(EHR_RUS_OO4KHHDI90.siaCodeEHR),new ConstOperand(VmpPlan.EhrRusFmqd3f8d1m.IdEHR.Value.ToString())));
				criteria.Add(new Criterion(new Path(EHR_RUS_OO4KHHDI90.siaGROUP), new ConstOperand(VmpPlan.GroupNumber.Value)));
				// The NotIn criterion is added only when the plan already has items.
				if(list.Count > 0)
					criteria.Add(new Criterion(new Path(EHR_RUS_OO4KHHDI90.siaEhrRusID), list, CriterionOperator.NotIn, true));
				parameters.HiddenFilterLexem = criteria;
				QueryResult qr = OpenListProcess.Run(parameters, true) as QueryResult;
				// A null result adds no items and leaves the form unchanged.
				if (qr != null)
					{
					foreach (EHR_RUS_OO4KHHDI90 ehr in qr)
						{
						VMP_PLAN_ITEM planItem = (VMP_PLAN_ITEM) VmpPlan.VmpPlanItems.AddNewChild();
						planItem.EhrRusOo4khhdi90 = ehr;
						}
					this.SetDirty();
					}
				ElementsListView.RefreshData();
				}
			else MessageBox.Show("Не указан профиль!", "Добавление видов ВМП", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
