namespace PriteTra.UI
{
	/// <summary>The list view of the data forms under its newer name: a DbcListView.</summary>
	public class VCLibListView : DbcListView
	{
	}
}
