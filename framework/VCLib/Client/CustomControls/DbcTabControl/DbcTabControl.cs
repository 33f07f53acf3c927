using System.Windows.Forms;

namespace VCLib.Client.CustomControls.DbcTabControl
{
	/// <summary>The tab control of the VCLib forms (its forms use only the usual tab control members: pages, selected index).</summary>
	public class DbcTabControl : TabControl
	{
	}
}
