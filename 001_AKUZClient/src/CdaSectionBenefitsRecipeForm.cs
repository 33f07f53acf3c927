/*
 * Edits one CDA_SECTION_BENEFITS_RECIPE object taken from DataObjectAtPath. CustomInitControls
 * binds each control to a path on that object and registers it with Connect. The list view's add
 * event and the two link labels open modal pick lists through OpenListProcess.OpenListModal. Each
 * link label chains several lists, using earlier choices to filter later ones. Whenever a final
 * pick is non-null, it is written to the object, then SetDirty and RefreshData run in that order,
 * so the change is flagged and the screen, including the link label captions, shows the new value.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
	public partial class CdaSectionBenefitsRecipeForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath again on every access, so the cast throws if the form is bound to
		/// an object of another type.
		/// </summary>
		AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE CdaSectionBenefitsRecipe { get => (AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE)DataObjectAtPath; }

		public CdaSectionBenefitsRecipeForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The list view shows the child collection sicCdaBenefits. Its single column reads the
			// name through each child's EhrRusQjkk2uvpcu reference, a two-step path.
			CdaBenefitsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE.sicCdaBenefits));
			CdaBenefitsDbcListView2.Attributes = new PathsList { new Path(AKUZ.Entities.CDA_BENEFIT.sipEhrRusQjkk2uvpcu, EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR) };
			Connect(CdaBenefitsDbcListView2);

			// Each link box lists the attributes to fetch with its referenced record, so the
			// values it displays are loaded along with it.
			EhrRusSdo8u3n5roVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE.sipEhrRusSdo8u3n5ro);
			EhrRusSdo8u3n5roVCLibLinkBox.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_SDO8U3N5RO.siaCodeEHR, EHR.Entities.EHR_RUS_SDO8U3N5RO.siaNameEHR };
			Connect(EhrRusSdo8u3n5roVCLibLinkBox);

			EhrRusBdn3rpdk9aVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE.sipEhrRusBdn3rpdk9a);
			EhrRusBdn3rpdk9aVCLibLinkBox.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_BDN3RPDK9A.siaIdEHR, EHR.Entities.EHR_RUS_BDN3RPDK9A.siaNameEHR };
			Connect(EhrRusBdn3rpdk9aVCLibLinkBox);

			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE.sipEhrRusS0JLHGTLBJ);
			EhrRusS0JLHGTLBJVCLibLinkBox.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaNameEHR };
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

			// The 0 to 100 range for this box is set in the designer code.
			BenefitValueInPercentsAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_RECIPE.siaBenefitValueInPercents);
			Connect(BenefitValueInPercentsAKUZNumBox);
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// Runs after base.RefreshData so the captions follow the object's current references:
			// "Изменить" when a reference is set, "Выбрать" when it is null.
			linkLabel1.Text = CdaSectionBenefitsRecipe.EhrRusSdo8u3n5ro != null ? "Изменить" : "Выбрать";
			linkLabel2.Text = CdaSectionBenefitsRecipe.EhrRusBdn3rpdk9a != null ? "Изменить" : "Выбрать";
		}

		private void CdaBenefitsDbcListView2_OnAdd_1(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters ListFormParameters = new StandardListFormParameters();

			ListFormParameters.Entity = "EHR.EHR_RUS_QJKK2UVPCU";

			ListFormParameters.ShowFilterBar = false;

			ListFormParameters.SaveListState = false;

			ListFormParameters.FetchAttributes = new PathsCollection {
					new Path(EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR),
					new Path(EHR.Entities.EHR_RUS_QJKK2UVPCU.siaIdEHR)
				};

			// A null result is treated as no choice and leaves the object untouched.
			EHR.Entities.EHR_RUS_QJKK2UVPCU Benefit = (EHR.Entities.EHR_RUS_QJKK2UVPCU)(OpenListProcess.OpenListModal(ListFormParameters));

			if (Benefit != null)
			{
				(CdaSectionBenefitsRecipe.CdaBenefits.AddNewChild() as AKUZ.Entities.CDA_BENEFIT).EhrRusQjkk2uvpcu = Benefit;
				// SetDirty flags the unsaved change before RefreshData redraws the controls from
				// the object.
				SetDirty();
				RefreshData();
			}
		}

		private void linkLabel1_Click(object sender, EventArgs e)
		{
			StandardListFormParameters SourceListFormParameters = new StandardListFormParameters();

			SourceListFormParameters.Entity = "EHR.EHR_RUS_GVTG3U5D4K";
			SourceListFormParameters.ShowFilterBar = false;
			SourceListFormParameters.SaveListState = false;
			SourceListFormParameters.FetchAttributes = new PathsCollection {
				new Path(EHR.Entities.EHR_RUS_GVTG3U5D4K.siaNameEHR),
				new Path(EHR.Entities.EHR_RUS_GVTG3U5D4K.siaIdEHR)
			};
			SourceListFormParameters.Caption = "Выберите источник финансирования";

			// First pick; if it returns null, the second list never opens.
			EHR.Entities.EHR_RUS_GVTG3U5D4K EhrRusGvtg3u5d4k = (EHR.Entities.EHR_RUS_GVTG3U5D4K)(OpenListProcess.OpenListModal(SourceListFormParameters));

			if (EhrRusGvtg3u5d4k != null)
			{
				StandardListFormParameters ListFormParameters = new StandardListFormParameters();

				ListFormParameters.Entity = "EHR.EHR_RUS_SDO8U3N5RO";
				// Limits the second list to rows whose siaSOURCE equals the IdEHR of the first
				// pick.
				ListFormParameters.HiddenFilterLexem = new Criterion(
					new Path(EHR.Entities.EHR_RUS_SDO8U3N5RO.siaSOURCE),
					new ConstOperand(EhrRusGvtg3u5d4k.IdEHR.Value),
					CriterionOperator.Equal
				);
				ListFormParameters.FetchAttributes = new PathsCollection {
						new Path(EHR.Entities.EHR_RUS_SDO8U3N5RO.siaNameEHR),
						new Path(EHR.Entities.EHR_RUS_SDO8U3N5RO.siaCodeEHR)
					};

				EHR.Entities.EHR_RUS_SDO8U3N5RO source = (EHR.Entities.EHR_RUS_SDO8U3N5RO)(OpenListProcess.OpenListModal(ListFormParameters));

				if (source != null)
				{
					CdaSectionBenefitsRecipe.EhrRusSdo8u3n5ro = source;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Fires when the link box is edited directly. Refreshing updates linkLabel1's caption to
		/// match the new value.
		/// </summary>
		private void EhrRusSdo8u3n5roVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			SetDirty();
			RefreshData();
		}

		private void linkLabel2_Click(object sender, EventArgs e)
		{
			StandardListFormParameters Benefit = new StandardListFormParameters();

			Benefit.Entity = "EHR.EHR_RUS_71GE64NNB2";
			Benefit.ShowFilterBar = false;
			Benefit.SaveListState = false;
			Benefit.FetchAttributes = new PathsCollection {
				new Path(EHR.Entities.EHR_RUS_71GE64NNB2.siaNameEHR),
				new Path(EHR.Entities.EHR_RUS_71GE64NNB2.siaIdEHR)
			};
			Benefit.Caption = "Выберите предоставляемую льготу";

			EHR.Entities.EHR_RUS_71GE64NNB2 EhrRus71ge64nnb2 = (EHR.Entities.EHR_RUS_71GE64NNB2)(OpenListProcess.OpenListModal(Benefit));

			// Stays null when the first list returns nothing, so that choice adds no condition to
			// the final filter.
			Criterion BenefitFilter = null;

			if (EhrRus71ge64nnb2 != null)
			{
				BenefitFilter = new Criterion(
					new Path(EHR.Entities.EHR_RUS_BDN3RPDK9A.siaID_LGOTA_LIST),
					new ConstOperand(EhrRus71ge64nnb2.IdEHR.Value),
					CriterionOperator.Equal
				);
			}

			StandardListFormParameters SourceListFormParameters = new StandardListFormParameters();
			SourceListFormParameters.Entity = "EHR.EHR_RUS_3HK3BU6AIE";
			SourceListFormParameters.ShowFilterBar = false;
			SourceListFormParameters.SaveListState = false;
			SourceListFormParameters.FetchAttributes = new PathsCollection {
				new Path(EHR.Entities.EHR_RUS_3HK3BU6AIE.siaNameEHR),
				new Path(EHR.Entities.EHR_RUS_3HK3BU6AIE.siaIdEHR)
			};
			SourceListFormParameters.Caption = "Выберите нормативно-правовой акт";

			EHR.Entities.EHR_RUS_3HK3BU6AIE EhrRus3hk3bu6aie = (EHR.Entities.EHR_RUS_3HK3BU6AIE)(OpenListProcess.OpenListModal(SourceListFormParameters));

			// Same pattern: stays null when no act is chosen.
			Criterion NPDFilter = null;

			if (EhrRus3hk3bu6aie != null)
			{
				NPDFilter = new Criterion(
					new Path(EHR.Entities.EHR_RUS_BDN3RPDK9A.siaNPA_BEGIN),
					new ConstOperand(EhrRus3hk3bu6aie.IdEHR.Value),
					CriterionOperator.Equal
				);
			}
			// The final list opens only if at least one of the two earlier picks was made. For
			// example, if a benefit is chosen and the act list is cancelled, Filter holds one
			// criterion, on siaID_LGOTA_LIST. If both are cancelled, nothing opens and the object
			// stays unchanged.
			if ((BenefitFilter != null) || (NPDFilter != null))
			{
				Criteria Filter = new Criteria();
				if (BenefitFilter != null)
					Filter.Add(BenefitFilter);
				if (NPDFilter != null)
					Filter.Add(NPDFilter);

				StandardListFormParameters ListFormParameters = new StandardListFormParameters();

				ListFormParameters.Entity = "EHR.EHR_RUS_BDN3RPDK9A";
				ListFormParameters.FetchAttributes = new PathsCollection {
						new Path(EHR.Entities.EHR_RUS_BDN3RPDK9A.siaNameEHR),
						new Path(EHR.Entities.EHR_RUS_BDN3RPDK9A.siaIdEHR)
					};
				// The combined criteria are applied as a hidden filter, not shown to the user;
				// with both picks made, both conditions are in it.
				ListFormParameters.HiddenFilterLexem = Filter;

				EHR.Entities.EHR_RUS_BDN3RPDK9A Source = (EHR.Entities.EHR_RUS_BDN3RPDK9A)(OpenListProcess.OpenListModal(ListFormParameters));

				if (Source != null)
				{
					CdaSectionBenefitsRecipe.EhrRusBdn3rpdk9a = Source;
					SetDirty();
					RefreshData();
				}
			}
		}
	}
}
