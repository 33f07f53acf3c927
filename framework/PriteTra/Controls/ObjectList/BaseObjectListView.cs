using System.Windows.Forms;

namespace PriteTra.Controls.ObjectList
{
	/// <summary>
	/// The base of the lists of objects: a ListView with the name of its display style (StyleType, null for the
	/// default).
	/// </summary>
	public class BaseObjectListView : ListView
	{
		public string StyleType { get; set; }
	}
}
