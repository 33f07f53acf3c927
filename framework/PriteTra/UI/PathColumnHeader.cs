using System.Windows.Forms;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A column of a list of objects with the path of the attribute it shows (Data); DbcListView2 makes its columns so.
	/// </summary>
	public class PathColumnHeader : ColumnHeader
	{
		public PathColumnHeader()
		{
		}

		public PathColumnHeader(Path data)
		{
			Data = data;
		}

		/// <summary>The path of the shown attribute, from the list's objects.</summary>
		public Path Data { get; set; }
	}
}
