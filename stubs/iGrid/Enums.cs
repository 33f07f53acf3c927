// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): the enumerations that 001 sets.
namespace VCLib.WinForms.Controls.NetGrid
{
	public enum iGSortOrder { None, Ascending, Descending }

	/// <summary>How a column sorts: not at all, by the cells' text, by their values, or by the grid's CustomSort event.</summary>
	public enum iGSortType { None, ByText, ByValue, Custom }

	/// <summary>Search by typing: Seek, Filter (rows not matching are hidden), ExprEval (the text is an expression; the
	/// stand-in filters only in Filter mode).</summary>
	public enum iGSearchAsTypeMode { Seek, Filter, ExprEval }

	public enum iGMatchRule { StartsWith, Contains }

	/// <summary>When a scroll bar shows; OnMouseOver: when the mouse is over the grid (the stand-in keeps the setting only).</summary>
	public enum iGScrollBarVisibility { Hide, OnDemand, Always, OnMouseOver }

	public enum iGRowResizeMode { None, Default }

	/// <summary>How many rows can be selected: One, or several (every other mode; MultiRow and RowRange select whole rows,
	/// as the row-mode grids of PhysioTherapyAppointmentForm and RehabRegistryForm set them, and SelectRows, as ExecuteDestinationStatusForm does).</summary>
	public enum iGSelectionMode { One, MultiSimple, MultiExtended, MultiRow, RowRange, SelectRows }

	public enum iGContentAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

	[System.Flags]
	public enum iGCellFlags { None = 0, DisplayText = 1, DisplayImage = 2, AutoColumnImageChangeIndex = 4 }

	public enum iGActions { StartCurCellEdit, CommitEdit, CancelEdit }

	/// <summary>A yes/no setting of a cell or style that may also be left to the level above (NotSet).</summary>
	public enum iGBool { NotSet, False, True }

	/// <summary>How the grid's frame and headers are drawn.</summary>
	public enum iGControlPaintAppearance { Flat, Office2003, Office2007 }

	public enum iGBorderStyle { None, Flat, Thin, System, Fixed3D }

	/// <summary>What is highlighted of the current row when the grid is not in row mode.</summary>
	public enum iGRowSelectionInCellModeTypes { None, SingleCell, SingleRow }

	/// <summary>Which items of the selected cells are drawn highlighted.</summary>
	public enum iGHighlightSelCellItems { None, Image, Text, All }

	/// <summary>What a cell is: text (the default) or a check box.</summary>
	public enum iGCellType { Text, CheckBox }

	/// <summary>Extra kinds of a cell (a button cell); values ours: the tree gives none.</summary>
	[System.Flags]
	public enum iGCellTypeFlags { None = 0, Button = 1, b4 = 4 }

	/// <summary>How iGPrintManager prints a grid: Grid, the cells with their lines drawn.</summary>
	public enum iGPrintingStyle { Grid }
}
