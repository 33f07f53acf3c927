using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The drop-down list that edits a grid cell of a CustomDataGridViewColumn (RouteMapForm's and ExaminationEventForm's
	/// "Должность" column: the visit or service an appointment is bound to). Its callers fill the items themselves when it
	/// drops down and read the chosen one, so it is the plain WinForms combo box under this name.
	/// </summary>
	public class CustomComboBox2 : ComboBox
	{
	}
}
