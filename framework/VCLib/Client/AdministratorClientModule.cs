using System.Collections;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
	/// <summary>
	/// The framework's administration module: the menu «Модуль Администратора» with the list of users, and the
	/// settings that administrative forms share (where files are unpacked, on the server or here).
	/// </summary>
	public class AdministratorClientModule : ClientModuleBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "AdministratorClientModule");

		public const string MenuName = "Модуль Администратора";

		/// <summary>
		/// The folder that loaded archives are unpacked to.
		/// </summary>
		public static string UnpackFolder;

		/// <summary>
		/// UnpackFolder is a folder of the server (not of this machine).
		/// </summary>
		public static bool isServer;

		public static bool IsLoaded()
		{
			return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			var administration = commands.GetCollectionForMenu(MenuName + Command.Delimitr + "Администрирование");
			administration.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
			{
				Caption = "Пользователи",
				Entity = BASE_USERS._Entity
			}));
		}
	}
}
