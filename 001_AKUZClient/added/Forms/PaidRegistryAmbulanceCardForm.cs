// Added: PaidRegistryAmbulanceCardForm, the "Платные услуги" tab that RegistryClientModule adds to the patient card when
// the paid services module is loaded; no file declares it.
using System.Windows.Forms;
using AKUZ.Client.Controls.Interfaces;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The paid services tab of the patient card: the card's paid contracts (AMBULANCE_CARD.CalcPaidContractList), shown
	/// as FindPaidAmbulanceCardForm lists them (number, date, cost, payer, cost category) and opened in their forms in
	/// the tab's context. Contracts are made in the paid services card search, not here. PatientForm focuses the list
	/// when the tab is chosen.
	/// </summary>
	public class PaidRegistryAmbulanceCardForm : AKUZDataForm, IPatientFormTabForm
	{
		public VCLibListView DogovorListView;

		/// <summary>The tab of the card opened in the context, for the direction and entry the card is opened with (the
		/// contracts shown are the card's whatever they are).</summary>
		public PaidRegistryAmbulanceCardForm(string context, REMOTE_DIRECTION rd, ENTRY_BASE entry)
		{
			Context = context;
			DogovorListView = new VCLibListView
			{
				Name = "DogovorListView",
				Dock = DockStyle.Fill,
				FullRowSelect = true,
				GridLines = true,
				HideSelection = false,
				MultiSelect = false,
				View = View.Details,
				CanAddObjects = false,
				CanOpenObjects = true,
				CanDeleteObjects = false,
				FormContext = context
			};
			DogovorListView.Columns.AddRange(new[]
			{
				new ColumnHeader { Text = "Номер", Width = 100 },
				new ColumnHeader { Text = "Дата", Width = 80 },
				new ColumnHeader { Text = "Стоимость", Width = 100 },
				new ColumnHeader { Text = "Плательщик", Width = 150 },
				new ColumnHeader { Text = "Категория стоимости", Width = 200 }
			});
			Controls.Add(DogovorListView);
		}

		protected override void CustomInitControls()
		{
			DogovorListView.SetDataPath(new Path(AMBULANCE_CARD.sicCalcPaidContractList));
			DogovorListView.StyleType = "COLOR_TYPE";
			DogovorListView.Attributes = new LexemList(new ILexem[] {
				new Path(CONTRACT.siaNumber),
				new Str(CONTRACT.siaContractDate, "dd.MM.yy", null),
				new Str(PHYSICAL_CONTRACT.siaCostContract, "C2", null),
				new Path(PHYSICAL_CONTRACT.sichWhoIsPayer),
				new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sipCostCategory, COST_CATEGORY.siaName })
			});
			Connect(DogovorListView);
		}

		/// <summary>Shows the card of the card form (as RegistryAmbulanceCardForm.Connect).</summary>
		public void Connect(VCLib.Client.VCLibDataForm form)
		{
			SetDataPath(PriteTra.Expression.Step.CurrentObject);
			form.Connect(this);
		}

		/// <summary>The tab may always be chosen: it only lists the contracts.</summary>
		public void Selecting(TabControlCancelEventArgs e)
		{
		}
	}
}
