// Stand-in for TenTec iGrid.NET as the framework wraps it (VCLib.WinForms.Controls.NetGrid.iGrid), a commercial grid
// that cannot be had. The grid keeps its columns, rows and cells (Cols, Rows, Cells) and shows them in a read-only
// DataGridView; the framework's additions fill it from list-view items through a DataTable (AddRowNetGrid,
// FillWithDataTable), give the object of the current or selected row (GetSelectedObject) and filter by typed text
// (SearchAsType).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.NetGrid
{
	public class iGrid : UserControl, System.ComponentModel.ISupportInitialize
	{
		/// <summary>
		/// The table the framework fills from list-view items before FillWithDataTable.
		/// </summary>
		public class GridDataTable : DataTable
		{
		}

		public delegate void AfterScaleEvent(Control sender, int scaleValue);

		private readonly DataGridView view;
		private readonly List<object> tableTags = new List<object>();
		private readonly List<Color?[]> tableColors = new List<Color?[]>();
		private readonly HashSet<iGRow> selected = new HashSet<iGRow>();
		private int updating;
		private bool showing;
		private float scaleValue = 8.25f;

		public iGrid()
		{
			Cols = new iGColCollection(this);
			Rows = new iGRowCollection(this);
			SortObject = new iGSortObject();
			SearchAsType = new iGSearchAsType(this);
			HScrollBar = new iGScrollBar();
			VScrollBar = new iGScrollBar();
			Footer = new iGFooter();
			FrozenArea = new iGFrozenArea();
			Header = new iGHeader(this);
			IndicatorColumnIndex = -1;
			RowMode = true;
			view = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				RowHeadersVisible = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				MultiSelect = false,
				BackgroundColor = SystemColors.Window,
			};
			view.SelectionChanged += View_SelectionChanged;
			view.CellClick += View_CellClick;
			view.CellDoubleClick += View_CellDoubleClick;
			view.ColumnWidthChanged += View_ColumnWidthChanged;
			view.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
			view.KeyDown += (s, e) => OnKeyDown(e);
			Controls.Add(view);
		}

		public event EventHandler SelectionChanged;

		public event iGCellClickEventHandler CellClick;

		public event iGCellDoubleClickEventHandler CellDoubleClick;

		/// <summary>Compares the cells of a column whose SortType is Custom (Sort raises it).</summary>
		public event iGCustomSortEventHandler CustomSort;

		public event iGEllipsisButtonClickEventHandler CellEllipsisButtonClick;

		public event iGColWidthEventHandler ColWidthEndChange;

		public event iGColOrderChangedEventHandler ColOrderChanged;

		public event EventHandler AfterContentsSorted;

		public event AfterScaleEvent AfterScale;

		public iGColCollection Cols { get; private set; }

		public iGRowCollection Rows { get; private set; }

		public iGSortObject SortObject { get; private set; }

		public iGSearchAsType SearchAsType { get; private set; }

		public iGScrollBar HScrollBar { get; private set; }

		public iGScrollBar VScrollBar { get; private set; }

		public iGFooter Footer { get; private set; }

		public iGFrozenArea FrozenArea { get; private set; }

		public iGHeader Header { get; private set; }

		public GridDataTable Datatable { get; set; }

		/// <summary>
		/// The list view the grid took the place of (its columns).
		/// </summary>
		public ListView ScallableListView { get; set; }

		/// <summary>
		/// The column that shows the indicator pictures; -1: none.
		/// </summary>
		public int IndicatorColumnIndex { get; set; }

		public bool RowMode { get; set; }

		/// <summary>The settings new rows take (their height).</summary>
		public iGRowPattern DefaultRow { get; private set; } = new iGRowPattern();

		/// <summary>The settings new group rows take.</summary>
		public iGRowPattern DefaultAutoGroupRow { get; private set; } = new iGRowPattern();

		/// <summary>How the grid is drawn (the stand-in draws one way).</summary>
		public iGControlPaintAppearance Appearance { get; set; }

		public new iGBorderStyle BorderStyle { get; set; }

		public iGRowSelectionInCellModeTypes RowSelectionInCellMode { get; set; }

		/// <summary>The box above the grid into which columns are dragged to group the rows (shown or not).</summary>
		public iGGroupBox GroupBox { get; private set; } = new iGGroupBox();

		/// <summary>The settings new columns take (whether they can be moved).</summary>
		public iGColPattern DefaultCol { get; private set; } = new iGColPattern();

		/// <summary>In row mode, whether the row has a current cell too.</summary>
		public bool RowModeHasCurCell { get; set; }

		/// <summary>Whether the controls of cells (combo buttons) are drawn in all cells or in the current one only.</summary>
		public bool ShowControlsInAllCells { get; set; } = true;

		/// <summary>Whether the grid is drawn with the visual styles of the system (the stand-in draws one way).</summary>
		public bool UseXPStyles { get; set; } = true;

		/// <summary>Which items of the selected cells are drawn highlighted.</summary>
		public iGHighlightSelCellItems HighlightSelCellItems { get; set; } = iGHighlightSelCellItems.All;

		/// <summary>Whether the current cell is outlined.</summary>
		public bool FocusRect { get; set; } = true;

		/// <summary>The picture of the ellipsis buttons of cells.</summary>
		public Image EllipsisButtonGlyph { get; set; }

		/// <summary>
		/// The height a row needs for the grid's font (with room for the cells' pictures and buttons when asked).
		/// </summary>
		public int GetPreferredRowHeight(bool withImages, bool withButtons)
		{
			var height = Font.Height + 4;
			if (withImages || withButtons)
				height = Math.Max(height, 20);
			return height;
		}

		public bool ReadOnly { get; set; }

		public bool AutoResizeCols { get; set; }

		public bool AutoFilterEnable { get; set; }

		public iGRowResizeMode RowResizeMode { get; set; }

		public iGSelectionMode SelectionMode
		{
			get { return view.MultiSelect ? iGSelectionMode.MultiExtended : iGSelectionMode.One; }
			set { view.MultiSelect = value != iGSelectionMode.One; }
		}

		/// <summary>
		/// The font size of the grid.
		/// </summary>
		public float ScaleValue
		{
			get { return scaleValue; }
			set
			{
				scaleValue = value > 0 ? value : 8.25f;
				view.Font = new Font(Font.FontFamily, scaleValue);
				if (AfterScale != null)
					AfterScale(this, (int)scaleValue);
			}
		}

		public iGCell this[int rowIndex, int colIndex]
		{
			get { return Rows[rowIndex].Cells[colIndex]; }
		}

		/// <summary>
		/// The cells by row and column (Cells[row, col]).
		/// </summary>
		public iGrid Cells
		{
			get { return this; }
		}

		public iGRow CurRow
		{
			get
			{
				var row = view.CurrentRow;
				return row == null ? null : row.Tag as iGRow;
			}
			set
			{
				SetCurRow(value == null ? -1 : value.Index);
			}
		}

		public iGCell CurCell
		{
			get
			{
				var cell = view.CurrentCell;
				var row = CurRow;
				return cell == null || row == null ? null : row.Cells[cell.ColumnIndex];
			}
		}

		public List<iGRow> SelectedRows
		{
			get { return Rows.Where(IsSelected).ToList(); }
		}

		public void BeginUpdate()
		{
			updating++;
		}

		public void EndUpdate()
		{
			if (updating > 0)
				updating--;
			if (updating == 0)
				Show();
		}

		/// <summary>
		/// The designers' BeginInit/EndInit (the grid is an ISupportInitialize, which InitializeComponent casts it to):
		/// the grid is filled while it is being initialised, as between BeginUpdate and EndUpdate.
		/// </summary>
		public void BeginInit()
		{
			BeginUpdate();
		}

		public void EndInit()
		{
			EndUpdate();
		}

		public void SetCurRow(int rowIndex)
		{
			foreach (DataGridViewRow viewRow in view.Rows)
			{
				var row = viewRow.Tag as iGRow;
				if (row != null && row.Index == rowIndex && viewRow.Cells.Count > 0)
				{
					view.CurrentCell = viewRow.Cells[0];
					return;
				}
			}
		}

		public void PerformAction(iGActions action)
		{
		}

		/// <summary>
		/// Adds a data row for the list-view item (its texts; the item's Tag is the row's object).
		/// </summary>
		public void AddRowNetGrid(ListViewItem item, byte[] indicator = null, int imageIndex = -1)
		{
			AddTableRow(item, null, null, indicator);
		}

		/// <summary>
		/// Adds a data row for the list-view item, drawn in the given colours.
		/// </summary>
		public void AddRowNetGrid(ListViewItem item, Color foreColor, Color backColor, byte[] indicator = null, int imageIndex = -1)
		{
			AddTableRow(item, foreColor, backColor, indicator);
		}

		private void AddTableRow(ListViewItem item, Color? foreColor, Color? backColor, byte[] indicator)
		{
			if (Datatable == null)
				Datatable = new GridDataTable();
			// the item's cells stand one per column; the indicator column's cell (an empty text) takes the indicator
			var values = new object[Datatable.Columns.Count];
			for (int i = 0; i < values.Length; i++)
				values[i] = i == IndicatorColumnIndex ? indicator : i < item.SubItems.Count ? item.SubItems[i].Text : null;
			Datatable.Rows.Add(values);
			tableTags.Add(item.Tag);
			tableColors.Add(new[] { foreColor, backColor });
		}

		/// <summary>
		/// Shows the rows of Datatable.
		/// </summary>
		public void FillWithDataTable()
		{
			BeginUpdate();
			Rows.Clear();
			if (Datatable != null)
			{
				if (Cols.Count == 0)
					foreach (DataColumn column in Datatable.Columns)
						Cols.Add(column.ColumnName, column.Caption);
				for (int r = 0; r < Datatable.Rows.Count; r++)
				{
					var row = Rows.Add();
					row.Tag = r < tableTags.Count ? tableTags[r] : null;
					if (r < tableColors.Count)
					{
						row.ForeColor = tableColors[r][0] ?? Color.Empty;
						row.BackColor = tableColors[r][1] ?? Color.Empty;
					}
					for (int c = 0; c < Datatable.Columns.Count && c < Cols.Count; c++)
					{
						var value = Datatable.Rows[r][c];
						row.Cells[c].Value = value == DBNull.Value ? null : value;
					}
				}
				Datatable.Rows.Clear();
			}
			tableTags.Clear();
			tableColors.Clear();
			EndUpdate();
		}

		/// <summary>
		/// The object of the current row (the Tag of its item), else of the selected row (one that the program selected
		/// with row.Selected, as the workspaces do with the row of before when they read their list again); null when none.
		/// </summary>
		public object GetSelectedObject()
		{
			var row = CurRow ?? SelectedRows.FirstOrDefault();
			return row == null ? null : row.Tag;
		}

		/// <summary>
		/// Puts the pictures into the cell (an ImageList of the cell).
		/// </summary>
		public void SetImagesInCell(ImageList images, int rowIndex, int colIndex)
		{
			this[rowIndex, colIndex].ImageList = images;
			this[rowIndex, colIndex].ImageIndex = images != null && images.Images.Count > 0 ? 0 : -1;
		}

		/// <summary>
		/// Gives the cells of the column in the given rows a button (clicking the cell raises CellEllipsisButtonClick).
		/// </summary>
		public void SetEllipsisButtonInColumn(int colIndex, IEnumerable<int> rows, Image buttonImage)
		{
			foreach (int rowIndex in rows)
				this[rowIndex, colIndex].Tag = buttonImage;
		}

		public void Sort()
		{
			if (SortObject.Count == 0)
				return;
			Rows.Sort((x, y) =>
			{
				for (int i = 0; i < SortObject.Count; i++)
				{
					var item = SortObject[i];
					if (item.SortOrder == iGSortOrder.None || item.ColIndex >= Cols.Count)
						continue;
					int result = CompareCells(item.ColIndex, x, y);
					if (result != 0)
						return item.SortOrder == iGSortOrder.Descending ? -result : result;
				}
				return x.Index.CompareTo(y.Index);
			});
			Show();
			if (AfterContentsSorted != null)
				AfterContentsSorted(this, EventArgs.Empty);
		}

		/// <summary>Two cells of a column by the column's SortType: text, value, or the CustomSort handler's result.</summary>
		private int CompareCells(int colIndex, iGRow x, iGRow y)
		{
			var cellX = x.Cells[colIndex];
			var cellY = y.Cells[colIndex];
			var textResult = string.Compare(cellX.Text, cellY.Text, StringComparison.CurrentCultureIgnoreCase);
			switch (Cols[colIndex].SortType)
			{
				case iGSortType.None:
					return 0;
				case iGSortType.ByValue:
					if (cellX.Value == null || cellY.Value == null)
						return cellX.Value == null ? (cellY.Value == null ? 0 : -1) : 1;
					try
					{
						return System.Collections.Comparer.Default.Compare(cellX.Value, cellY.Value);
					}
					catch (ArgumentException)
					{
						return textResult;
					}
				case iGSortType.Custom:
					if (CustomSort == null)
						return textResult;
					var args = new iGCustomSortEventArgs(colIndex, x.Index, cellX.Value, y.Index, cellY.Value, textResult);
					CustomSort(this, args);
					return args.Result;
			}
			return textResult;
		}

		private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			OnDoubleClick(EventArgs.Empty);
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || CellDoubleClick == null)
				return;
			var row = view.Rows[e.RowIndex].Tag as iGRow;
			if (row != null)
				CellDoubleClick(this, new iGCellDoubleClickEventArgs(row.Index, e.ColumnIndex));
		}

		public void AutoResizeColsNow()
		{
			AutoWidthCols();
		}

		internal void AutoWidthCols()
		{
			using (var g = CreateGraphics())
				foreach (iGCol col in Cols)
				{
					float width = g.MeasureString(col.Text == null ? string.Empty : col.Text.ToString(), view.Font).Width;
					foreach (iGCell cell in col.Cells)
						width = Math.Max(width, g.MeasureString(cell.Text, view.Font).Width);
					col.Width = (int)width + 8;
				}
			Changed();
		}

		internal bool IsSelected(iGRow row)
		{
			return selected.Contains(row);
		}

		internal void SetSelected(iGRow row, bool value)
		{
			if (value)
				selected.Add(row);
			else
				selected.Remove(row);
			foreach (DataGridViewRow viewRow in view.Rows)
				if (viewRow.Tag == row)
					viewRow.Selected = value;
		}

		internal void Changed()
		{
			if (updating == 0)
				Show();
		}

		internal void ApplySearch()
		{
			Changed();
		}

		private bool Matches(iGRow row)
		{
			var text = SearchAsType.SearchText;
			if (SearchAsType.Mode != iGSearchAsTypeMode.Filter || string.IsNullOrWhiteSpace(text))
				return true;
			foreach (iGCell cell in row.Cells)
			{
				var cellText = cell.Text;
				if (SearchAsType.MatchRule == iGMatchRule.Contains
					? cellText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
					: cellText.StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
					return true;
			}
			return false;
		}

		private new void Show()
		{
			var current = CurRow;
			showing = true;
			try
			{
				view.Rows.Clear();
				view.Columns.Clear();
				foreach (iGCol col in Cols)
				{
					var column = new DataGridViewTextBoxColumn
					{
						HeaderText = col.Text == null ? string.Empty : col.Text.ToString(),
						Width = Math.Max(col.Width, 5),
						Visible = col.Visible,
						SortMode = DataGridViewColumnSortMode.NotSortable,
						Frozen = col.Index < FrozenArea.ColCount,
					};
					view.Columns.Add(column);
				}
				foreach (iGCol col in Cols)
					if (col.Order >= 0 && col.Order < view.Columns.Count)
						view.Columns[col.Index].DisplayIndex = col.Order;
				view.ColumnHeadersVisible = Header.Visible;
				if (Cols.Count == 0)
					return;
				foreach (iGRow row in Rows)
				{
					if (!row.Visible || !Matches(row))
						continue;
					var values = new object[Cols.Count];
					for (int c = 0; c < values.Length; c++)
					{
						var value = row.Cells[c].Value;
						values[c] = value is byte[] ? null : value;
					}
					int index = view.Rows.Add(values);
					var viewRow = view.Rows[index];
					viewRow.Tag = row;
					if (row.ForeColor != Color.Empty)
						viewRow.DefaultCellStyle.ForeColor = row.ForeColor;
					if (row.BackColor != Color.Empty)
						viewRow.DefaultCellStyle.BackColor = row.BackColor;
				}
				// a filled iGrid has no current row until one is chosen (the view would take its first row)
				view.CurrentCell = null;
				view.ClearSelection();
			}
			finally
			{
				showing = false;
			}
			if (current != null)
				SetCurRow(current.Index);
		}

		private void View_SelectionChanged(object sender, EventArgs e)
		{
			if (showing)
				return;
			selected.Clear();
			foreach (DataGridViewRow viewRow in view.SelectedRows)
			{
				var row = viewRow.Tag as iGRow;
				if (row != null)
					selected.Add(row);
			}
			if (SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}

		private void View_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			var row = view.Rows[e.RowIndex].Tag as iGRow;
			if (row == null)
				return;
			if (CellClick != null)
				CellClick(this, new iGCellClickEventArgs(row.Index, e.ColumnIndex));
			if (row.Cells[e.ColumnIndex].Tag is Image && CellEllipsisButtonClick != null)
				CellEllipsisButtonClick(this, new iGEllipsisButtonClickEventArgs(row.Index, e.ColumnIndex));
		}

		private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (showing || e.Column.Index >= Cols.Count)
				return;
			Cols[e.Column.Index].Width = e.Column.Width;
			if (ColWidthEndChange != null)
				ColWidthEndChange(this, new iGColWidthEventArgs(e.Column.Index, e.Column.Width));
		}

		private void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (showing || e.Column.Index >= Cols.Count)
				return;
			Cols[e.Column.Index].Order = e.Column.DisplayIndex;
			if (ColOrderChanged != null)
				ColOrderChanged(this, new iGColOrderChangedEventArgs(e.Column.Index, e.Column.DisplayIndex));
		}
	}
}
