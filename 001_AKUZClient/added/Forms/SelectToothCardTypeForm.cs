// Added: SelectToothCardTypeForm, the dialog in which ToothCardClientModule asks the type of a new dental chart
// (it reads CardType: -1 when no type was chosen; 1 builds the chart of the teeth that have a milk-tooth number,
// 2 the chart of every tooth of the directory); no file declares it. Written from its caller.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The type of a new dental chart: of the milk teeth (1) or of all teeth (2); -1 when the dialog is cancelled.
	/// </summary>
	public class SelectToothCardTypeForm : PlainDialogForm
	{
		private readonly RadioButton milkTeeth = new RadioButton { Text = "Молочные зубы", Dock = DockStyle.Top, Checked = true };
		private readonly RadioButton allTeeth = new RadioButton { Text = "Все зубы", Dock = DockStyle.Top };

		public SelectToothCardTypeForm()
			: base("Тип зубной карты")
		{
			Body.Controls.Add(allTeeth);
			Body.Controls.Add(milkTeeth);
			Height = 150;
		}

		/// <summary>The type chosen: 1 (milk teeth), 2 (all teeth), or -1 when none was chosen.</summary>
		public int CardType { get; private set; } = -1;

		protected override bool TryAccept(out object result)
		{
			CardType = milkTeeth.Checked ? 1 : 2;
			result = CardType;
			return true;
		}
	}
}
