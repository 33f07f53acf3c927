// Added: DrugFormMnnPreviewFormZalnovex, the preview panel of the MNN picker of RecipeRegionalFormZalnovex
// (MnnLinkBox.ListParams.PreviewForm; its static parameters are set before the picker opens); no file declares it.
// Written from its caller after its trade-name sibling DrugFormPreviewFormZalnovex, for a grouped drug form
// (AKUZ.GROUPED_DRUG_FORM, whose GetRest takes the MNN code).
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PHARM.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The preview of a grouped drug form (an MNN with its dose) in the MNN picker of a regional recipe: the rest of
	/// the request by the MNN for the recipe's pharmacy, date and organisation, and the latest presence of the MNN in
	/// pharmacies.
	/// </summary>
	public class DrugFormMnnPreviewFormZalnovex : AKUZDataForm
	{
		private readonly TextBox RestTextBox = new TextBox { ReadOnly = true, Location = new System.Drawing.Point(24, 30), Size = new System.Drawing.Size(113, 20) };
		private readonly TextBox DateTextBox = new TextBox { ReadOnly = true, Location = new System.Drawing.Point(195, 30), Size = new System.Drawing.Size(130, 20) };
		private readonly TextBox PharmacyTextBox = new TextBox { ReadOnly = true, Location = new System.Drawing.Point(419, 30), Size = new System.Drawing.Size(208, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
		private readonly StandardListForm StandardListForm = new StandardListForm { Dock = DockStyle.Fill, AutoRefreshAllowed = false, ProcessIndicatorVisible = false };

		public DrugFormMnnPreviewFormZalnovex()
		{
			GroupBox remains = new GroupBox { Text = "Остаток по заявке", Dock = DockStyle.Top, Height = 72 };
			remains.Controls.Add(RestTextBox);
			remains.Controls.Add(new Label { Text = "Дата", AutoSize = true, Location = new System.Drawing.Point(156, 33) });
			remains.Controls.Add(DateTextBox);
			remains.Controls.Add(new Label { Text = "Поликлиника", AutoSize = true, Location = new System.Drawing.Point(338, 33) });
			remains.Controls.Add(PharmacyTextBox);
			GroupBox presence = new GroupBox { Text = "Наличие в аптеках", Dock = DockStyle.Fill };
			presence.Controls.Add(StandardListForm);
			Controls.Add(presence);
			Controls.Add(remains);
			MinimumSize = new System.Drawing.Size(639, 287);
			Size = new System.Drawing.Size(639, 287);
		}

		/// <summary>
		/// Static, as in DrugFormPreviewFormZalnovex: the recipe form sets them before the picker opens (and clears
		/// them when the choice is made), and every preview reads them.
		/// </summary>
		public static DateTime RecipeDate { get; set; }
		public static PHARMACY Pharmacy { get; set; }
		public static int RequestType { get; set; }
		public static LPU_MAIN Lpu { get; set; }
		public static int BenefitCode { get; set; }

		private GROUPED_DRUG_FORM GroupedDrugForm
		{
			get { return (GROUPED_DRUG_FORM)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			PriteTra.Common.UI.StandardListFormParameters listParameters = new PriteTra.Common.UI.StandardListFormParameters();
			listParameters.Entity = "AKUZ.MEDICINE_PRESENCE";
			listParameters.CheckBoxes = false;
			listParameters.ShowFilterBar = true;
			StandardListForm.Initialize(listParameters, false);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection reqAttrs = base.GetRequiredAttributes(context);
			reqAttrs.Add(new Path(GROUPED_DRUG_FORM.siaVolume));
			reqAttrs.Add(new Path(GROUPED_DRUG_FORM.siaDose));
			reqAttrs.Add(new Path(GROUPED_DRUG_FORM.sipDoseView, DOSE_VIEW.siaName));
			reqAttrs.Add(new Path(GROUPED_DRUG_FORM.sipVolumeView, DOSE_VIEW.siaName));
			reqAttrs.Add(new Path(GROUPED_DRUG_FORM.sipMnn, MNN.siaName));
			reqAttrs.Add(new Path(GROUPED_DRUG_FORM.sipMnn, MNN.siaCode));
			return reqAttrs;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			GROUPED_DRUG_FORM form = GroupedDrugForm;
			if (form == null || form.Mnn == null)
				return;

			PharmacyTextBox.Text = Pharmacy != null ? Pharmacy.DisplayName : String.Empty;
			// As in DrugFormPreviewFormZalnovex: benefit type 4 shows no rest.
			if (BenefitCode != UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["BenefitType", 4, (Apartment)null].Code.Value)
			{
				DateTextBox.Text = RecipeDate == default(DateTime) ? string.Empty : RecipeDate.ToShortDateString();
				RestTextBox.Text = form.GetRest(form.Mnn.Code.Value, Pharmacy, RecipeDate, Lpu, RequestType, System.Data.IsolationLevel.ReadUncommitted).ToString();
			}

			// The latest presence record (by DAT_INF) of each drug form and pharmacy, for the MNN.
			QueryValue valueQuery = new QueryValue();
			valueQuery.Top = 1;
			valueQuery.EntityName = "AKUZ.MEDICINE_PRESENCE";
			valueQuery.Value = new Path(MEDICINE_PRESENCE.siaMedicinePresenceID);
			valueQuery.AddLexemToOrderBy(new Path(MEDICINE_PRESENCE.siaDAT_INF), true);
			Criteria condition = new Criteria();
			condition.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipDrugForm), new Path(MEDICINE_PRESENCE.sipDrugForm) { OwnerQueryLevel = 1 }));
			condition.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipPharmacy), new Path(MEDICINE_PRESENCE.sipPharmacy) { OwnerQueryLevel = 1 }));
			valueQuery.Condition = condition;

			Criteria hiddenFilter = new Criteria();
			hiddenFilter.Add(new Criterion(new Path(MEDICINE_PRESENCE.siaMedicinePresenceID), valueQuery));
			if (Pharmacy != null)
				hiddenFilter.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipPharmacy, PHARMACY.sipPharmacy), new BaseObjectOperand(Pharmacy, null)));
			else
				hiddenFilter.Add(new Criterion(new Path(MEDICINE_PRESENCE.sipPharmacy, PHARMACY.sipPharmacy), new ConstOperand(null), true));
			hiddenFilter.Add(new Criterion(MEDICINE_PRESENCE.siaMNN, new ConstOperand(form.Mnn.Code.Value)));

			StandardListForm.ListParams.HiddenFilterLexem = hiddenFilter;
			StandardListForm.RefreshList(true, false);
		}
	}
}
