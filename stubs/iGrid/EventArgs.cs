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
