// stand-in: see Document.cs; a page draws nothing.
using System.Drawing;

namespace GraphicObjects
{
	/// <summary>
	/// A page of a drawing.
	/// </summary>
	public class Page
	{
		/// <summary>Draws the page's objects at x, y (stand-in: nothing is drawn).</summary>
		public void PrintObjects(Graphics graphics, int x, int y, bool selected)
		{
		}
	}
}
