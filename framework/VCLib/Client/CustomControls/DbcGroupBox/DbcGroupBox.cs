using System.Windows.Forms;

namespace VCLib.Client.CustomControls.DbcGroupBox
{
	/// <summary>The group box of the VCLib forms (its forms set only the usual group box members: text, tab stop, controls).</summary>
	public class DbcGroupBox : GroupBox
	{
	}
}
