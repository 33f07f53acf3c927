// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): the events' arguments and handlers that 001 uses.
using System;

namespace VCLib.WinForms.Controls.NetGrid
{
	public class iGCellClickEventArgs : EventArgs
	{
		public iGCellClickEventArgs(int rowIndex, int colIndex)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }
	}

	public delegate void iGCellClickEventHandler(object sender, iGCellClickEventArgs e);

	public class iGEllipsisButtonClickEventArgs : EventArgs
	{
		public iGEllipsisButtonClickEventArgs(int rowIndex, int colIndex)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }
	}

	public delegate void iGEllipsisButtonClickEventHandler(object sender, iGEllipsisButtonClickEventArgs e);

	public class iGColWidthEventArgs : EventArgs
	{
		public iGColWidthEventArgs(int colIndex, int width)
		{
			ColIndex = colIndex;
			Width = width;
		}

		public int ColIndex { get; private set; }

		public int Width { get; private set; }
	}

	public delegate void iGColWidthEventHandler(object sender, iGColWidthEventArgs e);

	public class iGColOrderChangedEventArgs : EventArgs
	{
		public iGColOrderChangedEventArgs(int colIndex, int order)
		{
			ColIndex = colIndex;
			Order = order;
		}

		public int ColIndex { get; private set; }

		public int Order { get; private set; }
	}

	public delegate void iGColOrderChangedEventHandler(object sender, iGColOrderChangedEventArgs e);
}

namespace VCLib.WinForms.Controls.NetGrid
{
	/// <summary>A double click on a cell (row and column of the cell).</summary>
	public class iGCellDoubleClickEventArgs : System.EventArgs
	{
		public iGCellDoubleClickEventArgs(int rowIndex, int colIndex)
		{
			RowIndex = rowIndex;
			ColIndex = colIndex;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }
	}

	public delegate void iGCellDoubleClickEventHandler(object sender, iGCellDoubleClickEventArgs e);

	/// <summary>
	/// The comparison of two cells of a column whose SortType is Custom: the handler sets Result (negative, 0 or
	/// positive, as IComparer) from Value1 and Value2, the values of the cells of rows RowIndex1 and RowIndex2.
	/// </summary>
	public class iGCustomSortEventArgs : System.EventArgs
	{
		public iGCustomSortEventArgs(int colIndex, int rowIndex1, object value1, int rowIndex2, object value2, int result)
		{
			ColIndex = colIndex;
			RowIndex1 = rowIndex1;
			Value1 = value1;
			RowIndex2 = rowIndex2;
			Value2 = value2;
			Result = result;
		}

		public int ColIndex { get; private set; }

		public int RowIndex1 { get; private set; }

		public object Value1 { get; private set; }

		public int RowIndex2 { get; private set; }

		public object Value2 { get; private set; }

		public int Result { get; set; }
	}

	public delegate void iGCustomSortEventHandler(object sender, iGCustomSortEventArgs e);
}
