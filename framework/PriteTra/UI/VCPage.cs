using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>A page of a VCPageControl: a panel that fills the control while it is the active page.</summary>
	public class VCPage : Panel
	{
	}
}
