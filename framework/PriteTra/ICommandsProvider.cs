using PriteTra.Common;

namespace PriteTra
{
	/// <summary>
	/// A component that adds commands to (or removes them from) the commands of an object shown in a context.
	/// </summary>
	public interface ICommandsProvider
	{
		void DefineCommands(CommandCollection collection, BaseObject obj, string context, CommandsRequestType requestType);
	}
}
