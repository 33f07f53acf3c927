namespace PriteTra
{
	/// <summary>
	/// Which commands DefineCommands is asked for.
	/// </summary>
	public enum CommandsRequestType
	{
		All,
		Menu,
		ToolBar,
		ContextMenu,
		/// <summary>Asks which documents of the object are still to be made (SelectEmdrTemplateForm).</summary>
		CheckExistence,
		/// <summary>As CheckExistence, and which of the documents made are out of date.</summary>
		CheckExistenceAndActuality
	}
}
