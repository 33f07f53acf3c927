// Added: CheckDiagnosisForm, the window in which HospitalSummaryEpicrisForm picks diagnoses of the stay
// for the summary (it passes the codes with their texts and reads MKB after "OK"); no file declares it. Written from
// its caller.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The diagnoses given (a code with its texts), each with a check box; MKB holds those checked, as pairs of the
	/// diagnosis text and its code.
	/// </summary>
	public class CheckDiagnosisForm : PlainWindowForm
	{
		private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

		public CheckDiagnosisForm(Dictionary<string, List<string>> diagnoses)
			: base("Выбор диагнозов")
		{
			if (diagnoses != null)
				foreach (var code in diagnoses)
					foreach (var text in code.Value)
						list.Items.Add(new Item(new KeyValuePair<string, string>(text, code.Key)));
			Body.Controls.Add(list);
			ClientSize = new Size(520, 320);
		}

		/// <summary>The diagnoses checked: the text as the key, the code as the value.</summary>
		public List<KeyValuePair<string, string>> MKB { get; } = new List<KeyValuePair<string, string>>();

		protected override bool TryAccept()
		{
			MKB.Clear();
			foreach (Item item in list.CheckedItems)
				MKB.Add(item.Pair);
			return true;
		}

		private class Item
		{
			public readonly KeyValuePair<string, string> Pair;

			public Item(KeyValuePair<string, string> pair)
			{
				Pair = pair;
			}

			public override string ToString()
			{
				return Pair.Value + " " + Pair.Key;
			}
		}
	}
}
