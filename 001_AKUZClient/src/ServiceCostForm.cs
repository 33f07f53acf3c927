/*
 * Edit form for a SERVICE_COST object that binds the date, UET count, age group and medical
 * service controls to its attributes. GetRequiredAttributes asks for the service's performer, so
 * RefreshData can use it after the base refresh to limit the age group list to that performer's
 * groups.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class ServiceCostForm : AKUZDataForm
	{
		private Label DateLabel;
		private AKUZNumBox UetAKUZNumBox;
		private VCLibLinkBox AgeGroupVCLibLinkBox;
		private Label UetLabel;
		private Label AgeGroupLabel;
		private VCLibLinkBox ServiceLinkBox;
		private Label label2;
		private VCLibDateBox DateVCLibDateBox;

		AKUZ.Entities.SERVICE_COST ServiceCost
		{
			get { return (AKUZ.Entities.SERVICE_COST)DataObjectAtPath; }
		}

		public ServiceCostForm()
		{			
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DateVCLibDateBox.SetDataPath(AKUZ.Entities.SERVICE_COST.siaDate);
			Connect(DateVCLibDateBox);
			UetAKUZNumBox.SetDataPath(AKUZ.Entities.SERVICE_COST.siaUet);
			Connect(UetAKUZNumBox);
			AgeGroupVCLibLinkBox.SetDataPath(AKUZ.Entities.SERVICE_COST.sipAgeGroup);
			Connect(AgeGroupVCLibLinkBox);
			ServiceLinkBox.SetDataPath(AKUZ.Entities.SERVICE_COST.sipMedicalService);
			Connect(ServiceLinkBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Adds the two-step path from the cost's medical service to that service's performer
			// LPU, which RefreshData reads.
			paths.Add(new Path(
				AKUZ.Entities.SERVICE_COST.sipMedicalService,
				AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu));
			return paths;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			if (ServiceCost.MedicalService.PerformerLpu != null)
			{
				// Only age groups whose LpuMain is the service's performer stay in the list.
				AgeGroupVCLibLinkBox.HiddenFilter = new Criterion(new Path(AKUZ.Entities.AGE_GROUP.sipLpuMain), new BaseObjectOperand(ServiceCost.MedicalService.PerformerLpu));
			}
			else
			{
				// With no performer, the filter compares LpuMain with a null constant instead.
				AgeGroupVCLibLinkBox.HiddenFilter = new Criterion(new Path(AKUZ.Entities.AGE_GROUP.sipLpuMain), new ConstOperand(null));
			}
			AgeGroupVCLibLinkBox.ListContext = "Filter UI";
		}
	}
}
