// Stand-in for TenTec iGrid.NET as the framework wraps it (VCLib.WinForms.Controls.NetGrid): a column of the grid's
// data table (iGrid.Datatable).
using System.Data;

namespace VCLib.WinForms.Controls.NetGrid
{
	public class GridDataColumn : DataColumn
	{
	}
}
