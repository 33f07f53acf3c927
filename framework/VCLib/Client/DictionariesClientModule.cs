using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using VCLib.Common;

namespace VCLib.Client
{
	/// <summary>
	/// The framework's dictionaries module: the menu «Справочники» with the list of every stored entity of the
	/// schemas whose components the client loaded (the setting Domains, separated by ';', names them instead),
	/// grouped by the first letter of the caption when there are many.
	/// </summary>
	public class DictionariesClientModule : ClientModuleBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "DictionariesClientModule");

		public const string MenuName = "Справочники";

		/// <summary>
		/// More entities than this are grouped by letter.
		/// </summary>
		public const int GroupAbove = 30;

		public static bool IsLoaded()
		{
			return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// The domains whose entities are listed.
		/// </summary>
		public IList<string> Domains
		{
			get
			{
				var setting = GetParameterValue("Domains");
				if (!string.IsNullOrWhiteSpace(setting))
					return setting.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(d => d.Trim()).ToList();
				return CI.Provider.Components.Select(c => c.Key.Schema)
					.Where(s => s != "VCLib" && s != "PriteTra")
					.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
			}
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			var domains = Domains;
			var entities = ObjectDescriptionHelper.CurrentSet.Descriptions
				.Where(d => d.IsMappedToDB && domains.Any(x => d.Name.StartsWith(x + ".", StringComparison.OrdinalIgnoreCase)))
				.OrderBy(d => Caption(d), StringComparer.CurrentCultureIgnoreCase)
				.ToList();
			if (entities.Count == 0)
				return;
			var menu = commands.GetCollectionForMenu(MenuName);
			foreach (var description in entities)
			{
				var caption = Caption(description);
				var target = entities.Count > GroupAbove ? menu.GetCollection(caption.Substring(0, 1).ToUpperInvariant()) : menu;
				target.AddToMenu(ProcessCommand.CreateOpenListCommand(new StandardListFormParameters
				{
					Caption = caption,
					Entity = description.Name
				}));
			}
		}

		private static string Caption(IObjectDescription description)
		{
			return string.IsNullOrWhiteSpace(description.Description) ? description.ShortName : description.Description;
		}
	}
}
