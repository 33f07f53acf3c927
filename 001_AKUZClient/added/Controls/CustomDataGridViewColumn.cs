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
	}
}
