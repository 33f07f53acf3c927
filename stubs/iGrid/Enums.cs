// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): the enumerations that 001 sets.
namespace VCLib.WinForms.Controls.NetGrid
{
	public enum iGSortOrder { None, Ascending, Descending }

	/// <summary>How a column sorts: not at all, by the cells' text, by their values, or by the grid's CustomSort event.</summary>
	public enum iGSortType { None, ByText, ByValue, Custom }

	public enum iGSearchAsTypeMode { Seek, Filter }

	public enum iGMatchRule { StartsWith, Contains }

	public enum iGScrollBarVisibility { Hide, OnDemand, Always }

	public enum iGRowResizeMode { None, Default }

	public enum iGSelectionMode { One, MultiSimple, MultiExtended }

	public enum iGContentAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

	[System.Flags]
	public enum iGCellFlags { None = 0, DisplayText = 1, DisplayImage = 2, AutoColumnImageChangeIndex = 4 }

	public enum iGActions { StartCurCellEdit, CommitEdit, CancelEdit }
}
