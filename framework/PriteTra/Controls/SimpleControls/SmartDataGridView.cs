using System.Windows.Forms;

namespace PriteTra.Controls.SimpleControls
{
	/// <summary>A grid (not bound) that its form fills row by row; double buffered, so long lists scroll without flicker.</summary>
	public class SmartDataGridView : DataGridView
	{
		public SmartDataGridView()
		{
			DoubleBuffered = true;
		}
	}
}
