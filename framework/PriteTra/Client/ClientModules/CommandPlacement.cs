namespace PriteTra.Client.ClientModules
{
	/// <summary>
	/// Where the commands of a collection (CommandPath, the collection's name in the module's CommandCollection) are
	/// shown in the workspace: under the workspace command Target (WorkspaceCommandName), with Parameter for it.
	/// </summary>
	public class CommandPlacement
	{
		public CommandPlacement(string commandPath, string target, string parameter)
		{
			CommandPath = commandPath;
			Target = target;
			Parameter = parameter;
		}

		public string CommandPath { get; private set; }

		public string Target { get; private set; }

		public string Parameter { get; private set; }
	}
}
