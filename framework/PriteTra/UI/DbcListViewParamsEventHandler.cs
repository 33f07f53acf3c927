namespace PriteTra.UI
{
	/// <summary>The OnSelecting event of a link list (VCLibListView): before objects are chosen to be linked.</summary>
	public delegate void DbcListViewParamsEventHandler(object sender, DbcListViewParamsEventArgs e);
}
