/*
 * Handler a list view calls before it adds, opens or deletes objects.
 */
namespace PriteTra.UI
{
	public delegate void DbcListViewCancelEventHandler(object sender, DbcListViewCancelEventArgs e);
}
