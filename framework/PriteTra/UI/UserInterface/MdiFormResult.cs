using PriteTra.UI.Common;

namespace PriteTra.UI.UserInterface
{
	/// <summary>
	/// Told when a form opened without waiting (not modal) closes, with the data it closed with.
	/// </summary>
	public delegate void MdiFormResult(IForm form, object data);
}
