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
		CheckExistenceAndActuality,
		/// <summary>The commands of the object's own (inner) menu (StatisticsClientModule offers deleting an entry there).</summary>
		Inner,
		/// <summary>The commands of an entity class as a whole rather than of one object (SickCallModule).</summary>
		ForEntityClass,
		/// <summary>The commands of an object shown in a list view (DoctorClientModule offers deleting a past entry there).</summary>
		View,
		/// <summary>The commands of the object a data form edits.</summary>
		FormData,
		/// <summary>The object's default command only (the one a double click runs).</summary>
		DefaultCommand
	}
}
