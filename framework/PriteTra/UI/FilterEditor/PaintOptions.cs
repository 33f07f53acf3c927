using System.Drawing;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// How the filter editor paints: the selected block is framed.
	/// </summary>
	public class PaintOptions
	{
		public Block SelectedBlock { get; set; }

		public Color SelectionColor { get; set; } = SystemColors.Highlight;
	}
}
