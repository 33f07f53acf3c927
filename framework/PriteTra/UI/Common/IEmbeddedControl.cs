using System.Windows.Forms;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// A control that a grid or list hosts as its cell editor: the host asks its heights, hands it the navigation
	/// keys first (true: the control keeps the key), prepares it before it is shown and tells it when editing starts.
	/// </summary>
	public interface IEmbeddedControl
	{
		/// <summary>True while the user edits in the hosted control (the caret keys stay in it).</summary>
		bool Editing { get; set; }

		int GetMinimumHeight();

		int GetPreferredHeight();

		/// <summary>True when the control handles the key itself; false leaves it to the host (cell navigation).</summary>
		bool HandleNavigationKey(KeyEventArgs e);

		/// <summary>Sets the control up to be shown in a cell (selection, caret).</summary>
		void Prepare();
	}
}
