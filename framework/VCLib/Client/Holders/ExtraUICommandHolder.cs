using System.Linq;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using VCLib.Common;

namespace VCLib.Client.Holders
{
	/// <summary>
	/// The extra commands of an object shown in a context (the print forms take its "Отчет" group): the commands that
	/// the loaded client components (ICommandsProvider) define for the object in that context, asked as the place
	/// they are shown in needs them.
	/// </summary>
	public class ExtraUICommandHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "ExtraUICommandHolder");

		/// <summary>
		/// The places the commands are shown in.
		/// </summary>
		public enum UIType
		{
			/// <summary>A context menu: the commands of the context menu kind.</summary>
			ContextMenu,

			/// <summary>A grid of commands: the commands of every kind.</summary>
			Grid
		}

		/// <summary>
		/// Adds to collection the commands the client components define for obj in context; with forEntityClass the
		/// commands of obj's entity as a whole.
		/// </summary>
		public void AddExtras(CommandCollection collection, string context, BaseObject obj, UIType uiType, bool forEntityClass)
		{
			var processor = ClientModulesProcessor.Current;
			if (processor == null || collection == null)
				return;
			var requestType = forEntityClass
				? CommandsRequestType.ForEntityClass
				: uiType == UIType.ContextMenu ? CommandsRequestType.ContextMenu : CommandsRequestType.All;
			foreach (var provider in processor.Components.OfType<ICommandsProvider>())
				provider.DefineCommands(collection, obj, context, requestType);
		}
	}
}
