/*
 * Binds an edit form to a reanimation service link record, tying each control to one attribute and
 * connecting it to the form. The medical service lookup gets a fixed hidden filter when the
 * controls are set up. Each refresh rebuilds the post lookup's preferred filter from the linked
 * card's division, which is why that path is listed as required. Validation adds checks for post
 * and start date once the base checks pass.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class ReanimationServiceLinkForm : AKUZDataForm
	{
		/// <summary>
		/// Direct cast of the form's bound object, so any other bound type throws
		/// InvalidCastException.
		/// </summary>
		private REANIMATION_SERVICE_LINK ReanimationServiceLink
		{
			get { return (REANIMATION_SERVICE_LINK)this.DataObjectAtPath; }
		}

		public ReanimationServiceLinkForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			MedicalServiceVCLibLinkBox.SetDataPath(REANIMATION_SERVICE_LINK.sipMedicalService);
			// Filter reads: object type is AKUZ.PROCEDURE AND (no performer LPU and common
			// service, OR performer LPU code equals the local LPU code) AND begin date <= now AND
			// (end date null OR end date > now).
			Criteria crnMedServFilter = new Criteria();
			crnMedServFilter.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PROCEDURE").Index)));
			Criteria crnMedServF1Block = new Criteria(ConditionType.Or);
			Criteria crnMedServF1Block1 = new Criteria(ConditionType.And);	//услуги ЛПУ + общие
			crnMedServF1Block1.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
			crnMedServF1Block1.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
			crnMedServF1Block.Add(crnMedServF1Block1);						//крн 1 блока
			crnMedServF1Block.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),
				new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));	//услуги ЛПУ "Текущее" + общие
			crnMedServFilter.Add(crnMedServF1Block);
			Criteria crnMedServF2Block = new Criteria();
			// The current date is read once here, so the filter keeps the date from when the
			// controls were set up.
			crnMedServF2Block.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.LessOrEqual));
			Criteria crnMedServF2Block1 = new Criteria(ConditionType.Or);
			crnMedServF2Block1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
			crnMedServF2Block1.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.Greater));
			crnMedServF2Block.Add(crnMedServF2Block1);
			crnMedServFilter.Add(crnMedServF2Block);
			this.MedicalServiceVCLibLinkBox.HiddenFilter = crnMedServFilter;
			this.Connect(MedicalServiceVCLibLinkBox);

			DateBeginVCLibDateBox.SetDataPath(REANIMATION_SERVICE_LINK.siaDateBegin);
			this.Connect(this.DateBeginVCLibDateBox);
			
			ServiceTypeBox.SetDataPath(REANIMATION_SERVICE_LINK.sichCustomServiceType);
			this.Connect(ServiceTypeBox);

			DateEndVCLibDateBox.SetDataPath(REANIMATION_SERVICE_LINK.siaDateEnd);
			this.Connect(this.DateEndVCLibDateBox);

			PostVCLibLinkBox.SetDataPath(REANIMATION_SERVICE_LINK.sipPost);
			this.Connect(this.PostVCLibLinkBox);
			
			CountUpDown.SetDataPath(REANIMATION_SERVICE_LINK.siaCount);
			this.Connect(this.CountUpDown);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// RefreshData reads Division through this card, so the path is requested for loading.
			res.Add(new Path(REANIMATION_SERVICE_LINK.sipMovementsDivisionReanimationCard, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision));
			return res;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// Prefers resources from the same division as the linked card.
			PostVCLibLinkBox.PreferredFilter = new Criterion(new Path(RESOURCE.sipDivision), new BaseObjectOperand(ReanimationServiceLink.MovementsDivisionReanimationCard.Division, null));
		}

		public override bool IsValid()
		{
			bool result = base.IsValid();
			if (result)
			{
				// Only reached if the base checks pass; post is checked before the start date, so
				// just the first missing value is reported.
				if (ReanimationServiceLink.Post == null)
				{
					MessageBox.Show("Не указан назначивший услугу врач");
					return false;
				}
				if (ReanimationServiceLink.DateBegin.IsNull)
				{
					MessageBox.Show("Не указана дата начала оказания услуги");
					return false;
				}
			}
			return result;
		}
	}
}
