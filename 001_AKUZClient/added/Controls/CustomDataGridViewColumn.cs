using System;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// A DbcDataGridView column that shows the value of an expression (a path or a Case over paths) of each row's object
	/// and names the control its cells are edited with (RouteMapForm: the appointment's post, from the linked service or
	/// visit): a DbcDataGridViewColumn made from a lexem.
	/// </summary>
	public class CustomDataGridViewColumn : DbcDataGridViewColumn
	{
		public CustomDataGridViewColumn(ILexem displayPath, Type controlType)
			: base(displayPath, controlType)
		{
		}

		/// <summary>
		/// The column with the set-up and the undoing of its cell editor, each called with the editor as a control.
		/// </summary>
		public CustomDataGridViewColumn(ILexem displayPath, Type controlType, DbcDataGridView.InitializeControl initialize,
			DbcDataGridView.DetachControl detach)
			: base(displayPath, controlType)
		{
			if (initialize != null)
				InitializeControl = dc => initialize((System.Windows.Forms.Control)dc);
			if (detach != null)
				DetachControl = dc => detach((System.Windows.Forms.Control)dc);
		}
	}
}
