using System.Windows.Forms;
using PriteTra.UI;

namespace VCLib.Client.CustomControls
{
	/// <summary>
	/// Edits the items of a choice kept in a string attribute, one "index=name" a line (ChoiceItems reads them).
	/// </summary>
	public class FieldChoiceControl : DbcTextBox
	{
		public FieldChoiceControl()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
			AcceptsReturn = true;
		}
	}
}
