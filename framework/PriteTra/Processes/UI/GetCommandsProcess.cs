using System.Linq;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// The commands that the loaded client components (ICommandsProvider) give the objects of an entity shown in a
	/// context (a list's rows), asked with an object of the entity (CommandsRequestType.ForEntityClass).
	/// </summary>
	public static class GetCommandsProcess
	{
		/// <summary>
		/// The commands for the entity in the context; paths: the attributes the commands read (none is declared by the
		/// components, so it is empty).
		/// </summary>
		public static void RunForScope(string entity, string context, out CommandCollection commands, out PathsCollection paths)
		{
			commands = new CommandCollection();
			paths = new PathsCollection();
			var processor = ClientModulesProcessor.Current;
			if (processor == null || string.IsNullOrEmpty(entity))
				return;
			var sample = BaseObject.GetInstance(entity, false);
			foreach (var provider in processor.Components.OfType<ICommandsProvider>())
				provider.DefineCommands(commands, sample, context, CommandsRequestType.ForEntityClass);
		}
	}
}
