using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>A grid in virtual mode: its cells are asked for (CellValueNeeded) as they are shown. The ARM main form keeps
	/// its own colours.</summary>
	public class VirtualDataGridView : DataGridView
	{
		public VirtualDataGridView()
		{
			VirtualMode = true;
			DoubleBuffered = true;
		}
	}
}
