// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): the grid's cells, rows and columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.NetGrid
{
	public class iGCell
	{
		internal iGCell(iGrid grid, iGRow row, int colIndex)
		{
			Grid = grid;
			Row = row;
			ColIndex = colIndex;
			ImageIndex = -1;
		}

		internal iGrid Grid { get; private set; }

		public iGRow Row { get; private set; }

		public int ColIndex { get; private set; }

		public int RowIndex
		{
			get { return Row.Index; }
		}

		public object Value { get; set; }

		public string Text
		{
			get { return Value == null ? string.Empty : Value.ToString(); }
		}

		public ImageList ImageList { get; set; }

		public int ImageIndex { get; set; }

		public iGCellFlags Flags { get; set; }

		public iGContentAlignment ImageAlign { get; set; }

		public Color ForeColor { get; set; }

		public Color BackColor { get; set; }

		public iGCellStyle Style { get; set; }

		public iGCellTypeFlags TypeFlags { get; set; }

		public object Tag { get; set; }

		/// <summary>
		/// Whether the cell may be selected and edited (NotSet: as its column's style says).
		/// </summary>
		public iGBool Enabled { get; set; }

		/// <summary>
		/// A second value kept with the cell and not shown (e.g. the object the shown value stands for).
		/// </summary>
		public object AuxValue { get; set; }

		/// <summary>
		/// The key of the cell's column.
		/// </summary>
		public string ColKey
		{
			get { return ColIndex < Grid.Cols.Count ? Grid.Cols[ColIndex].Key : null; }
		}
	}

	public class iGCellStyle
	{
		public Color ForeColor { get; set; }

		public Color BackColor { get; set; }

		public Font Font { get; set; }

		public iGContentAlignment ContentAlignment { get; set; }

		/// <summary>Whether the cells of the style may become the current cell.</summary>
		public iGBool Selectable { get; set; }

		/// <summary>Whether a single click starts editing the cell.</summary>
		public iGBool SingleClickEdit { get; set; }

		public iGBool ReadOnly { get; set; }

		public iGCellType Type { get; set; }

		public iGCellTypeFlags TypeFlags { get; set; }

		public iGContentAlignment ImageAlign { get; set; }
	}

	public class iGRowCellCollection : IEnumerable<iGCell>
	{
		private readonly iGRow row;

		internal iGRowCellCollection(iGRow row)
		{
			this.row = row;
		}

		public iGCell this[int colIndex]
		{
			get { return row.Cell(colIndex); }
		}

		public iGCell this[string colKey]
		{
			get { return row.Cell(row.Grid.Cols[colKey].Index); }
		}

		public int Count
		{
			get { return row.Grid.Cols.Count; }
		}

		public IEnumerator<iGCell> GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class iGRow
	{
		private readonly List<iGCell> cells = new List<iGCell>();

		internal iGRow(iGrid grid)
		{
			Grid = grid;
			Visible = true;
			Cells = new iGRowCellCollection(this);
		}

		internal iGrid Grid { get; private set; }

		public int Index
		{
			get { return Grid.Rows.IndexOf(this); }
		}

		public iGRowCellCollection Cells { get; private set; }

		public object Tag { get; set; }

		public bool Visible { get; set; }

		public bool Selected
		{
			get { return Grid.IsSelected(this); }
			set { Grid.SetSelected(this, value); }
		}

		public Color ForeColor { get; set; }

		public Color BackColor { get; set; }

		public int Height { get; set; }

		/// <summary>Whether the row takes part in sorting (false: it keeps its place).</summary>
		public bool Sortable { get; set; } = true;

		/// <summary>The style of the row's cells.</summary>
		public iGCellStyle CellStyle { get; set; }

		internal iGCell Cell(int colIndex)
		{
			while (cells.Count <= colIndex)
				cells.Add(new iGCell(Grid, this, cells.Count));
			return cells[colIndex];
		}
	}

	public class iGRowCollection : IEnumerable<iGRow>
	{
		private readonly iGrid grid;
		private readonly List<iGRow> rows = new List<iGRow>();

		internal iGRowCollection(iGrid grid)
		{
			this.grid = grid;
		}

		public int Count
		{
			get { return rows.Count; }
			set
			{
				while (rows.Count < value)
					rows.Add(new iGRow(grid));
				if (rows.Count > value)
					rows.RemoveRange(value, rows.Count - value);
				grid.Changed();
			}
		}

		public iGRow this[int index]
		{
			get { return rows[index]; }
		}

		public iGRow Add()
		{
			var row = new iGRow(grid) { Height = grid.DefaultRow.Height };
			rows.Add(row);
			grid.Changed();
			return row;
		}

		public void RemoveAt(int index)
		{
			rows.RemoveAt(index);
			grid.Changed();
		}

		public void Clear()
		{
			rows.Clear();
			grid.Changed();
		}

		public int IndexOf(iGRow row)
		{
			return rows.IndexOf(row);
		}

		/// <summary>
		/// The rows take the height of their text; the grid draws rows of one height.
		/// </summary>
		public void AutoHeight()
		{
		}

		internal void Sort(Comparison<iGRow> comparison)
		{
			var sorted = new List<iGRow>(rows);
			sorted.Sort(comparison);
			rows.Clear();
			rows.AddRange(sorted);
		}

		public IEnumerator<iGRow> GetEnumerator()
		{
			return rows.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}


	public class iGColCellCollection : IEnumerable<iGCell>
	{
		private readonly iGCol col;

		internal iGColCellCollection(iGCol col)
		{
			this.col = col;
		}

		public iGCell this[int rowIndex]
		{
			get { return col.Grid.Rows[rowIndex].Cells[col.Index]; }
		}

		public int Count
		{
			get { return col.Grid.Rows.Count; }
		}

		public IEnumerator<iGCell> GetEnumerator()
		{
			foreach (iGRow row in col.Grid.Rows)
				yield return row.Cells[col.Index];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class iGCol
	{
		internal iGCol(iGrid grid, string key, object text)
		{
			Grid = grid;
			Key = key;
			Text = text;
			Width = 100;
			Visible = true;
			AllowMoving = grid == null || grid.DefaultCol.AllowMoving;
			AllowSizing = true;
			Cells = new iGColCellCollection(this);
		}

		internal iGrid Grid { get; private set; }

		public string Key { get; set; }

		public object Text { get; set; }

		/// <summary>How the column sorts (ByText unless set).</summary>
		public iGSortType SortType { get; set; } = iGSortType.ByText;

		public int Index
		{
			get { return Grid.Cols.IndexOf(this); }
		}

		/// <summary>
		/// Sorts the grid by this column in the order given, as a click on its header does: the column becomes the
		/// only sort key, or, with Control held (modifierKeys), is added after the keys already set.
		/// </summary>
		public void DoDefaultSort(Keys modifierKeys, iGSortOrder order)
		{
			if ((modifierKeys & Keys.Control) != Keys.Control)
				Grid.SortObject.Clear();
			Grid.SortObject.Add(Index).SortOrder = order;
			Grid.Sort();
		}

		/// <summary>
		/// The place of the column on the screen, from the left.
		/// </summary>
		public int Order { get; set; }

		public int Width { get; set; }

		public bool Visible { get; set; }

		public bool AllowMoving { get; set; }

		public bool AllowSizing { get; set; }

		public object Tag { get; set; }

		public iGColCellCollection Cells { get; private set; }

		/// <summary>The style of the column's cells.</summary>
		public iGCellStyle CellStyle { get; set; } = new iGCellStyle();

		/// <summary>The style of the column's header.</summary>
		public iGCellStyle ColHdrStyle { get; set; } = new iGCellStyle();

		public bool CanPlaceTo(int order)
		{
			return AllowMoving && order >= 0 && order < Grid.Cols.Count;
		}
	}

	public class iGColCollection : IEnumerable<iGCol>
	{
		private readonly iGrid grid;
		private readonly List<iGCol> cols = new List<iGCol>();

		internal iGColCollection(iGrid grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// The number of columns; set, it adds columns without key or text at the end or removes the last ones.
		/// </summary>
		public int Count
		{
			get { return cols.Count; }
			set
			{
				while (cols.Count < value)
					cols.Add(new iGCol(grid, null, null) { Order = cols.Count });
				if (cols.Count > value)
					cols.RemoveRange(value, cols.Count - value);
				grid.Changed();
			}
		}

		public iGCol this[int index]
		{
			get { return cols[index]; }
		}

		public iGCol this[string key]
		{
			get { return cols.Find(c => c.Key == key); }
		}

		public iGCol Add(string key)
		{
			return Add(key, key);
		}

		public iGCol Add(string key, object text)
		{
			var col = new iGCol(grid, key, text);
			col.Order = cols.Count;
			cols.Add(col);
			grid.Changed();
			return col;
		}

		public iGCol Add(string key, object text, int width)
		{
			var col = Add(key, text);
			col.Width = width;
			return col;
		}

		public bool KeyExists(string key)
		{
			return this[key] != null;
		}

		public int IndexOf(iGCol col)
		{
			return cols.IndexOf(col);
		}

		public void Clear()
		{
			cols.Clear();
			grid.Changed();
		}

		/// <summary>
		/// Each column takes the width of its widest text.
		/// </summary>
		public void AutoWidth()
		{
			grid.AutoWidthCols();
		}

		public IEnumerator<iGCol> GetEnumerator()
		{
			return cols.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class iGSortItem
	{
		public int ColIndex { get; set; }

		public iGSortOrder SortOrder { get; set; }
	}

	public class iGSortObject
	{
		private readonly List<iGSortItem> items = new List<iGSortItem>();

		public int Count
		{
			get { return items.Count; }
		}

		public iGSortItem this[int index]
		{
			get { return items[index]; }
		}

		public iGSortItem Add(int colIndex)
		{
			var item = new iGSortItem { ColIndex = colIndex, SortOrder = iGSortOrder.Ascending };
			items.Add(item);
			return item;
		}

		public void Clear()
		{
			items.Clear();
		}
	}

	/// <summary>
	/// Search by typing: rows whose text matches SearchText (Mode Filter: the others are hidden).
	/// </summary>
	public class iGSearchAsType
	{
		private readonly iGrid grid;
		private string searchText;

		internal iGSearchAsType(iGrid grid)
		{
			this.grid = grid;
		}

		public iGSearchAsTypeMode Mode { get; set; }

		public iGMatchRule MatchRule { get; set; }

		public bool AutoCancel { get; set; }

		public bool FilterKeepCurRow { get; set; }

		public bool DisplayKeyboardHint { get; set; }

		public bool DisplaySearchText { get; set; }

		public string SearchText
		{
			get { return searchText; }
			set
			{
				searchText = value;
				grid.ApplySearch();
			}
		}
	}

	public class iGScrollBar
	{
		public iGScrollBarVisibility Visibility { get; set; }

		public bool Enabled { get; set; }
	}

	public class iGFooterRows
	{
		public int Count { get; set; }
	}

	public class iGFooter
	{
		public iGFooter()
		{
			Rows = new iGFooterRows();
		}

		public bool Visible { get; set; }

		public iGFooterRows Rows { get; private set; }

		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }
	}

	public class iGFrozenArea
	{
		public int ColCount { get; set; }

		public int RowCount { get; set; }
	}

	public class iGHeader
	{
		public iGHeader()
		{
			Height = 20;
			Visible = true;
		}

		internal iGHeader(iGrid grid) : this()
		{
			Cells = new iGColHdrCollection(grid);
		}

		public int Height { get; set; }

		public bool Visible { get; set; }

		/// <summary>
		/// The cells of the header rows (a caption over several columns: SpanCols).
		/// </summary>
		public iGColHdrCollection Cells { get; } = new iGColHdrCollection(null);

		/// <summary>
		/// The rows of the header (one at first).
		/// </summary>
		public iGHeaderRowCollection Rows { get; } = new iGHeaderRowCollection();

		/// <summary>
		/// Puts the header back as it was made (one row, the default height, no cells set).
		/// </summary>
		public void Reset()
		{
			Height = 20;
			Visible = true;
			Cells.Clear();
			Rows.Clear();
		}
	}

	/// <summary>
	/// A cell of the grid's header: the caption over a column (or, with SpanCols, over several).
	/// </summary>
	public class iGColHdr
	{
		internal iGColHdr(iGrid grid, int rowIndex, int colIndex)
		{
			Grid = grid;
			RowIndex = rowIndex;
			ColIndex = colIndex;
			SpanCols = 1;
			SpanRows = 1;
		}

		public int RowIndex { get; private set; }

		public int ColIndex { get; private set; }

		internal iGrid Grid { get; private set; }

		/// <summary>
		/// The header row the cell is in.
		/// </summary>
		public iGHeaderRow Row
		{
			get { return new iGHeaderRow(RowIndex); }
		}

		/// <summary>
		/// The column of the grid the cell is over (null for a header not made by a grid).
		/// </summary>
		public iGCol Col
		{
			get { return Grid == null ? null : Grid.Cols[ColIndex]; }
		}

		public object Value { get; set; }

		public iGContentAlignment TextAlign { get; set; }

		public Font Font { get; set; }

		public int SpanCols { get; set; }

		public int SpanRows { get; set; }
	}

	public class iGColHdrCollection : IEnumerable<iGColHdr>
	{
		private readonly Dictionary<long, iGColHdr> cells = new Dictionary<long, iGColHdr>();
		private readonly iGrid grid;

		internal iGColHdrCollection(iGrid grid)
		{
			this.grid = grid;
		}

		/// <summary>
		/// The header cell of the row and the column (made when first asked for).
		/// </summary>
		public iGColHdr this[int rowIndex, int colIndex]
		{
			get
			{
				var key = ((long)rowIndex << 32) | (uint)colIndex;
				iGColHdr cell;
				if (!cells.TryGetValue(key, out cell))
					cells[key] = cell = new iGColHdr(grid, rowIndex, colIndex);
				return cell;
			}
		}

		internal void Clear()
		{
			cells.Clear();
		}

		public IEnumerator<iGColHdr> GetEnumerator()
		{
			return cells.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class iGHeaderRowCollection
	{
		public int Count { get; private set; } = 1;

		/// <summary>
		/// Adds a row to the header.
		/// </summary>
		public void Add()
		{
			Count++;
		}

		internal void Clear()
		{
			Count = 1;
		}
	}

	/// <summary>
	/// The settings that new rows of a grid take (iGrid.DefaultRow).
	/// </summary>
	public class iGRowPattern
	{
		public int Height { get; set; } = 20;

		/// <summary>The height of a row that is not a group row.</summary>
		public int NormalCellHeight { get; set; } = 20;
	}

	/// <summary>
	/// The box above a grid into which columns are dragged to group the rows (iGrid.GroupBox).
	/// </summary>
	public class iGGroupBox
	{
		public bool Visible { get; set; }
	}

	/// <summary>
	/// The settings that new columns of a grid take (iGrid.DefaultCol).
	/// </summary>
	public class iGColPattern
	{
		public bool AllowMoving { get; set; } = true;
	}
}
