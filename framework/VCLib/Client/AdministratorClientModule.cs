using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
	/// <summary>
	/// The framework's administration module: the menu «Модуль Администратора» with the list of users, and the
	/// settings that administrative forms share (where files are unpacked, on the server or here); the loading of a
	/// GAR version (LoadGARFIAS) from the list of versions that the GAR loader window shows (context gar_fias).
	/// </summary>
	public class AdministratorClientModule : ClientModuleBase, PriteTra.ICommandsProvider
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "AdministratorClientModule");

		public const string MenuName = "Модуль Администратора";

		/// <summary>
		/// The server's folder that loaded archives are unpacked to.
		/// </summary>
		public static string UnpackFolder;

		/// <summary>
		/// The files of a version are taken from UnpackFolder on the server; otherwise the user chooses the version's
		/// archive here and the server unpacks it into UnpackFolder.
		/// </summary>
		public static bool isServer;

		/// <summary>
		/// The product's users: the entity of the list «Пользователи» (derived from BASE_USERS: a new user of the list is
		/// one of it) and the form its users open in (one that embeds UsersForm); the product's client starter sets them.
		/// </summary>
		public static string UsersEntity = BASE_USERS._Entity;

		public static System.Type UsersForm;

		public const string LoadGarProcessName = "LoadGARFIAS";

		public static bool IsLoaded()
		{
			return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// The parameter of an export process that holds the file chosen for it; the module's PostExecute writes the
		/// process's output there.
		/// </summary>
		public const string ExportSettingsPath = "ExportSettingsPath";

		/// <summary>
		/// Prepares the export of the chosen objects of TEntity (the process's object: one object or a list of them):
		/// the process's object becomes the list of their keys, as the server's export reads it, and the user chooses
		/// the file (fileName proposed), kept in the parameter ExportSettingsPath. When nothing is chosen or the user
		/// cancels, the process does not go to the server; for nothing chosen the message process is given, to be run.
		/// </summary>
		public static Process PrepareExportProcess<TEntity, TKey>(Process process, IWin32Window owner, string fileName)
			where TEntity : BaseObject
		{
			var keys = new List<TKey>();
			var single = process.Object as TEntity;
			if (single != null)
				keys.Add((TKey)single.PrimaryKey);
			else if (process.Object is IEnumerable objects)
				foreach (var item in objects)
					if (item is TEntity entity)
						keys.Add((TKey)entity.PrimaryKey);
			if (keys.Count == 0)
			{
				process.SendOnServer = false;
				return PriteTra.Common.ClientMessageBoxInfo.Create("Не выбраны объекты для выгрузки.", "Выгрузка",
					PriteTra.Common.UI.MessageBoxButtons.OK, PriteTra.Common.UI.MessageBoxIcon.Information);
			}
			using (var dialog = new SaveFileDialog { FileName = fileName, Title = "Выгрузка", Filter = "XML (*.xml)|*.xml|Все файлы (*.*)|*.*" })
			{
				if (dialog.ShowDialog(owner) != DialogResult.OK)
				{
					process.SendOnServer = false;
					return null;
				}
				process.Object = keys;
				process.SetParameterValue(ExportSettingsPath, dialog.FileName);
			}
			return null;
		}

		/// <summary>
		/// Asks for files (several may be chosen) and adds each to the child list as a new file object of the list's
		/// entity (a VCLib.FILE): its name, content and creation time. Gives the objects added; none when the user
		/// cancels.
		/// </summary>
		public static List<BaseObject> CreateDocumentList(PriteTra.Common.Collections.ChildList documents)
		{
			var created = new List<BaseObject>();
			using (var dialog = new OpenFileDialog { Multiselect = true, Title = "Выбор документов", Filter = "Все файлы (*.*)|*.*" })
			{
				if (dialog.ShowDialog() != DialogResult.OK)
					return created;
				foreach (var fileName in dialog.FileNames)
				{
					var document = documents.AddNewChild();
					var file = document as FILE;
					if (file != null)
					{
						file.Name.Value = System.IO.Path.GetFileName(fileName);
						file.CreateDateTime.Value = PriteTra.Common.LocalConfiguration.GetDateTime();
						file.SetContent(System.IO.File.ReadAllBytes(fileName));
					}
					created.Add(document);
				}
			}
			return created;
		}

		/// <summary>
		/// Asks for one file and puts it into the file object: its name, content and creation time. When the user
		/// cancels, the object stays as it was (its Content empty for a new one).
		/// </summary>
		public static void CreateDocument(FILE file)
		{
			using (var dialog = new OpenFileDialog { Multiselect = false, Title = "Выбор документа", Filter = "Все файлы (*.*)|*.*" })
			{
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
				file.Name.Value = System.IO.Path.GetFileName(dialog.FileName);
				file.CreateDateTime.Value = PriteTra.Common.LocalConfiguration.GetDateTime();
				file.SetContent(System.IO.File.ReadAllBytes(dialog.FileName));
			}
		}

		/// <summary>
		/// The process OpenObjectsList: opens the list of the process's object (list parameters or an entity name), as
		/// COMMAND_OPEN_LIST does.
		/// </summary>
		public static void OpenObjectList(Process process, ISchemaComponent schemaComponent)
		{
			if (process.Object != null)
				PriteTra.Processes.UI.OpenListProcess.Run(process.Object, false);
		}

		/// <summary>
		/// The list of GAR versions in the loader window offers loading the version chosen: whole or its changes.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject obj, string context, PriteTra.CommandsRequestType requestType)
		{
			if (context != "gar_fias" || obj == null || !obj.IsInheritedFrom("FIAS.GAR_VERSION"))
				return;
			collection.AddToAll(ProcessCommand.CreateForObject("Загрузить полную версию", LoadGarProcess(true)));
			collection.AddToAll(ProcessCommand.CreateForObject("Загрузить изменения", LoadGarProcess(false)));
		}

		private static Process LoadGarProcess(bool isFull)
		{
			var process = new Process(LoadGarProcessName);
			process.SetParameterValue("IsFull", isFull);
			return process;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(LoadGarProcessName));
			return keys;
		}

		/// <summary>
		/// LoadGARFIAS of a version (the process's object): its key, the folder and, from this machine, the archive.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput output)
		{
			if (process.Name != LoadGarProcessName)
				return;
			var version = process.Object as BaseObject;
			if (version != null)
			{
				process.SetParameterValue("VersionId", version.PrimaryKey);
				process.Object = null;
			}
			process.SetParameterValue("UnpackFolder", UnpackFolder);
			if (isServer)
			{
				process.SetParameterValue("ParamZip", UnpackFolder);
				return;
			}
			using (var dialog = new OpenFileDialog { Title = "Архив версии ГАР ФИАС", Filter = "ZIP (*.zip)|*.zip|Все файлы (*.*)|*.*" })
			{
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					process.SendOnServer = false;
					return;
				}
				process.SetParameterValue("ParamZip", System.IO.File.ReadAllBytes(dialog.FileName));
			}
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			var administration = commands.GetCollectionForMenu(MenuName + Command.Delimitr + "Администрирование");
			administration.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
			{
				Caption = "Пользователи",
				Entity = UsersEntity,
				// a user is told by the login name (as the tree's users list of a cash machine shows them)
				FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(BASE_USERS.siaActive), new PriteTra.Expression.Path(BASE_USERS.sipIdentity, IDENTITY.siaIdentityName))
			}));
		}

		public override List<ProcessKey> GetNotifyKeys()
		{
			var keys = base.GetNotifyKeys();
			keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, UsersEntity));
			return keys;
		}

		/// <summary>
		/// A user of the product's entity opens in the product's user form.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			var user = process.Object as BaseObject;
			if (stage != NotifyStage.After || process.Name != PriteTra.Processes.UI.OpenFormProcess.Name || UsersForm == null || user == null || user.Description.Name != UsersEntity)
				return;
			var form = (IForm)System.Activator.CreateInstance(UsersForm);
			form.Data = user;
			form.SchemaComponent = this;
			process.SendOnServer = false;
			process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
		}
	}
}
