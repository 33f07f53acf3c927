using System.Windows.Forms;

namespace PriteTra.Controls.SimpleControls
{
	/// <summary>The button of the simple forms (no members of its own; its forms set only the usual button members).</summary>
	public class SmartButton : Button
	{
	}
}
