namespace AKUZ.Client
{
	/// <summary>
	/// The names of the standard commands of an object that modules take out of its command list (RemoveByName).
	/// </summary>
	public static class Commands
	{
		/// <summary>
		/// The standard command that opens the object's form: the framework adds it to every object as
		/// BaseObject.OpenFormCommandName («Свойства»).
		/// </summary>
		public const string PROPERTIES_COMMAND_NAME = PriteTra.Common.BaseObject.OpenFormCommandName;
	}
}
