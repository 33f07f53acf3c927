// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): a row of the grid's header.
namespace VCLib.WinForms.Controls.NetGrid
{
	/// <summary>
	/// A row of the header (stand-in): what iGColHdr.Row gives, its Index (0 the top row).
	/// </summary>
	public class iGHeaderRow
	{
		internal iGHeaderRow(int index)
		{
			Index = index;
		}

		public int Index { get; private set; }
	}
}
