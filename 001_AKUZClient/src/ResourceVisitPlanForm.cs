/*
 * Binds an editor form to the RESOURCE_VISIT_PLAN object found at DataObjectAtPath. The form
 * covers the plan type, the year, and for each of the twelve months three numeric boxes that read
 * the siaPlanV, siaFactV and siaFactVInPr attributes of that month's RESOURCE_PLAN_MONTH, plus a
 * formula box. CustomInitControls gives every control a data path and connects it to the base
 * form, which moves values between controls and the object. The link on the formula tab opens a
 * filter editor over RESOURCE_PLAN_MONTH. When the editor returns a lexem, the form fetches the
 * attributes that lexem needs, stores its XML and refreshes the bound controls.
 */
using System.Windows.Forms;
using System.ComponentModel;

using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using PriteTra.Processes.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class ResourceVisitPlanForm : AKUZDataForm
	{
		/// <summary>
		/// A hard cast, so an object of any other type at DataObjectAtPath throws
		/// InvalidCastException rather than yielding null.
		/// </summary>
		private RESOURCE_VISIT_PLAN ResourceVisitPlan
		{
			get
			{
				return (RESOURCE_VISIT_PLAN) DataObjectAtPath;
			}
		}

		public ResourceVisitPlanForm()
		{
			// Creates the designer controls that CustomInitControls binds by field; those fields
			// are null until this has run.
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets SetDataPath and then Connect. Month boxes use a two-step Path: the
		/// plan's month reference, then an attribute of RESOURCE_PLAN_MONTH. For example, the
		/// January plan box follows sipResourcePlanJanuary and then siaPlanV.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The plan type is a one-step path straight off the plan object, unlike the month
			// boxes.
			this.PlanTypeVCLibLinkBox.SetDataPath(RESOURCE_VISIT_PLAN.sipPlanType);
			Connect(PlanTypeVCLibLinkBox);

			ResourcePlanJanuaryVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJanuary,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanJanuaryVCLibLinkBox);
			ResourcePlanFebruaryVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanFebruary,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanFebruaryVCLibLinkBox);
			ResourcePlanMarchVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanMarch,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanMarchVCLibLinkBox);
			ResourcePlanAprilVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanApril,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanAprilVCLibLinkBox);
			ResourcePlanMayVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanMay,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanMayVCLibLinkBox);
			ResourcePlanJuneVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJune,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanJuneVCLibLinkBox);
			ResourcePlanJulyVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJuly,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanJulyVCLibLinkBox);
			ResourcePlanAugustVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanAugust,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanAugustVCLibLinkBox);
			ResourcePlanSeptemberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanSeptember,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanSeptemberVCLibLinkBox);
			ResourcePlanOctoberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanOctober,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanOctoberVCLibLinkBox);
			ResourcePlanNovemberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanNovember,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanNovemberVCLibLinkBox);
			ResourcePlanDecemberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanDecember,RESOURCE_PLAN_MONTH.siaPlanV));
			Connect(ResourcePlanDecemberVCLibLinkBox);

			// These boxes share the month references above but read siaFactV; the designer sets
			// ForceReadOnly on them, so their values come only from the data.
			VResourcePlanJanuaryVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJanuary,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanJanuaryVCLibLinkBox);
			VResourcePlanFebruaryVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanFebruary,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanFebruaryVCLibLinkBox);
			VResourcePlanMarchVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanMarch,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanMarchVCLibLinkBox);
			VResourcePlanAprilVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanApril,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanAprilVCLibLinkBox);
			VResourcePlanMayVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanMay,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanMayVCLibLinkBox);
			VResourcePlanJuneVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJune,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanJuneVCLibLinkBox);
			VResourcePlanJulyVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJuly,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanJulyVCLibLinkBox);
			VResourcePlanAugustVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanAugust,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanAugustVCLibLinkBox);
			VResourcePlanSeptemberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanSeptember,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanSeptemberVCLibLinkBox);
			VResourcePlanOctoberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanOctober,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanOctoberVCLibLinkBox);
			VResourcePlanNovemberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanNovember,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanNovemberVCLibLinkBox);
			VResourcePlanDecemberVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanDecember,RESOURCE_PLAN_MONTH.siaFactV));
			Connect(VResourcePlanDecemberVCLibLinkBox);

			// The designer limits this box to whole numbers from 0 to 2030.
			YearAKUZNumBox.SetDataPath( RESOURCE_VISIT_PLAN.siaYear);
			Connect(YearAKUZNumBox);


			// Вкладка "Формула расчета"

			this.CalcFactLexemBox.SetDataPath((Step) RESOURCE_VISIT_PLAN.siaLexemCalcFact);
			// This is the same entity name that ColorLabel_LinkClicked passes to
			// Editor.Initialize, so the shown formula and the editor resolve attributes against
			// one entity; change both together.
			this.CalcFactLexemBox.LexemBoxEntity = "AKUZ.RESOURCE_PLAN_MONTH";
			Connect(CalcFactLexemBox);
			
			

			// The percentage boxes read siaFactVInPr. Like the fact boxes they are read-only, with
			// no decimals and a range of 0 to 100000.
			VResourcePlanJanuaryPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJanuary,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanJanuaryPrVCLibLinkBox);
			VResourcePlanFebruaryPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanFebruary,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanFebruaryPrVCLibLinkBox);
			VResourcePlanMarchPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanMarch,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanMarchPrVCLibLinkBox);
			VResourcePlanAprilPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanApril,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanAprilPrVCLibLinkBox);
			VResourcePlanMayPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanMay,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanMayPrVCLibLinkBox);
			VResourcePlanJunePrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJune,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanJunePrVCLibLinkBox);
			VResourcePlanJulyPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanJuly,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanJulyPrVCLibLinkBox);
			VResourcePlanAugustPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanAugust,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanAugustPrVCLibLinkBox);
			VResourcePlanSeptemberPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanSeptember,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanSeptemberPrVCLibLinkBox);
			VResourcePlanOctoberPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanOctober,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanOctoberPrVCLibLinkBox);
			VResourcePlanNovemberPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanNovember,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanNovemberPrVCLibLinkBox);
			VResourcePlanDecemberPrVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(RESOURCE_VISIT_PLAN.sipResourcePlanDecember,RESOURCE_PLAN_MONTH.siaFactVInPr));
			Connect(VResourcePlanDecemberPrVCLibLinkBox);

		}

		/// <summary>
		/// Установка формулы расчета для полей план-факт
		/// </summary>
		private void ColorLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The using block disposes the editor once the dialog returns, including when an
			// exception escapes.
			using (FilterEditorForm Editor = new FilterEditorForm())
			{
				Editor.SchemaComponent = UIHelper.GetSchemaComponent(this);
				// Задаем режим для выбора значения
				Editor.ValueMode = true;
				// Formulas are built over RESOURCE_PLAN_MONTH attributes, not over the plan
				// itself, matching the entity given to CalcFactLexemBox.
				Editor.Initialize("AKUZ.RESOURCE_PLAN_MONTH");

				// An existing formula is parsed from its stored XML and preloaded; an empty one
				// leaves the editor blank.
				if (!this.ResourceVisitPlan.LexemCalcFact.IsEmpty)
				{
					Lexem SourceLexem = LexemProcessor.ParseAny(this.ResourceVisitPlan.LexemCalcFact.Value);
					Editor.SetLexem(SourceLexem);
				}
				// A null result, or a result that is not a Lexem, leaves the plan and the form
				// untouched.
				object Result = OpenFormProcess.Run(Editor, true);
				if (Result != null)
				{
					Lexem Lexem = Result as Lexem;
					if (Lexem != null)
					{
						// Получаем список требуемых полей
						PriteTra.Expression.PathsCollection MainAttributes = LexemProcessor.GetRequiredAttributes(Lexem);
						// A fresh collection replaces the previous one, so only the attributes
						// that the new formula requires are requested, and any earlier entries are
						// dropped.
						this.ResourceVisitPlan.FetchAttributes = new PathsCollection(); 

						// The required attributes are registered under the month collection path
						// sicResourcePlanMonths, because the formula is evaluated per month
						// record.
						this.ResourceVisitPlan.FetchAttributes.GetCollection(new Path(RESOURCE_VISIT_PLAN.sicResourcePlanMonths)).Add(MainAttributes);
						// The refetch runs with the new attribute list before the formula text is
						// saved.
						this.ResourceVisitPlan.Fetch(false);
						
						// Saved as XML, the same string that ParseAny reads back on the next
						// click.
						this.ResourceVisitPlan.LexemCalcFact.Value = Lexem.Xml;
						// Marking the form dirty before RefreshData means the changed formula
						// counts as an unsaved edit while the bound boxes re-read their values.
						this.SetDirty();
						this.RefreshData();
					}
				}
			}
		}
	}
}
