using System;
using System.Drawing;

namespace PriteTra.Common
{
	/// <summary>
	/// How the toolbar shows a command (ItemsCommand.Appearances): its back colour, a System.Drawing.KnownColor
	/// value (0 for the toolbar's own), and its size (empty for the default).
	/// </summary>
	[Serializable]
	public class ToolBarAppearance
	{
		public int BackColor { get; set; }

		public Size Size { get; set; }
	}
}
