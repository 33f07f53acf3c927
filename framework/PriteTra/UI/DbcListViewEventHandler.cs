/*
 * Handler a list view calls after it adds, opens or deletes objects.
 */
namespace PriteTra.UI
{
	public delegate void DbcListViewEventHandler(object sender, DbcListViewEventArgs e);
}
