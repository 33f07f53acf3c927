/*
 * Adds the synchronization settings list to the integration menu and opens each configuration from
 * it in an EVVEVIKSynchronizationConfigForm as a modal form. The open-form process is registered
 * for the configuration entity so that Prepare can take it over. DefineCommands gives
 * configurations the standard commands in any context.
 */
using VCLib.Client;
using VCLib.Common;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System.Collections;
using System.Collections.Generic;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Схемный компонент "Интеграция с РДС" (настройка)
	/// </summary>
	class EVVEVIKSynchronizationClientModule : ClientModuleBase, ICommandsProvider
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "EVVEVIKSynchronizationClientModule");

		internal static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }
		
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			CommandCollection InterCatalog = commands.GetCollection("Интеграция");
			CommandCollection tcoll = InterCatalog.GetCollection("Интеграция с РДС");
			
			StandardListFormParameters prms = new StandardListFormParameters();
			prms.Caption = "Настройка";
			prms.Entity = "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG";
			prms.MultiSelect = false;
			
			tcoll.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms)));
		}
		
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> lst = base.GetProcessKeys();
			lst.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG"));
			return lst;
		}
		
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Unlike the errors module, the form is set up in Prepare and for any context. The
			// form is added as a nested open-form process, and the outer process stays on the
			// client and is forced modal.
			if (process.Name == "COMMAND_OPEN_FORM")
			{
				string ctx = process.GetParameter("Context") as string;
				BaseObject openObject = (BaseObject)process.Object;
				IForm form = null;
	
				if (openObject.Description.Name == "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG")
					form = new EVVEVIKSynchronizationConfigForm();
	
				if (form != null)
				{
					form.Data = openObject;
					form.SchemaComponent = this;
					process.Add(new Process("COMMAND_OPEN_FORM", form));
				}
				
				process.SendOnServer = false;
				process.SetParameterValue("ForceModal", true);
			}
		}
		
		/// <summary>
		/// Контекстные команды
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			if (bo.DataName == "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG")
			{
				// No command is removed here, so configurations keep the full standard set,
				// including the command for a new object.
				VCLib.Entities.VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
			}
		}
	}
}
