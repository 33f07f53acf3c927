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
		ContextMenu
	}
}
