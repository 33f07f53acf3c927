/*
 * Adds a "Send" list of synchronization configurations to the integration menu and lets the user
 * start a send for a chosen configuration. DefineCommands leaves only the send command in that
 * list's context. Prepare handles the command on the client by fetching the configuration's
 * message type and passing it to DictionariesSendProcess.Run.
 */
using VCLib.Common;
using VCLib.Client;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Схемный компонент "Интеграция с РДС" (выгрузка данных)
	/// </summary>
	class EVVEVIKSendDataClientModule : ClientModuleBase, ICommandsProvider
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "EVVEVIKSendDataClientModule");
		
		const string EvvevikSendDataCtx = "EvvevikSendDataCtx";
		const string EvvevikSendDataProcess = "EvvevikSendDataProcess";

		internal static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }
		
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			CommandCollection InterCatalog = commands.GetCollection("Интеграция");
			CommandCollection tcoll = InterCatalog.GetCollection("Интеграция с РДС");
			
			StandardListFormParameters prms = new StandardListFormParameters();
			prms.Caption = "Отправка";
			prms.Entity = "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG";
			prms.Context = EvvevikSendDataCtx;
			prms.MultiSelect = true;
			// Bit 16 of sichOperations is tested against zero, where the load list tests bit 1.
			// With sichOperations = 17 a configuration passes the bit test of both lists (17 & 16
			// = 16, 17 & 1 = 1).
			prms.HiddenFilterLexem = new Criterion(new MathOperator { Operand1 = AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.sichOperations, Operand2 = new ConstOperand(16), Sign = "&" }, new ConstOperand(0), true);
			
			tcoll.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms)));
		}
		
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> lst = base.GetProcessKeys();
			
			lst.Add(new ProcessKey(EvvevikSendDataProcess, "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG"));
			
			return lst;
		}
		
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case EvvevikSendDataProcess:
				{
					process.SendOnServer = false;
					AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG cfg = (AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG)process.Object;
					// Only siaMessageType is fetched before MessageType.Value is read, because the
					// message type is the one value the send step receives.
					cfg.FetchAttributes = new PathsCollection(AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.siaMessageType);
					cfg.Fetch(false);

					Processes.DictionariesSendProcess.Run(cfg.MessageType.Value);
					break;
				}
				
				case "COMMAND_OPEN_FORM":
				{
					process.SendOnServer = false;
					break;
				}
			}
		}
		
		/// <summary>
		/// Контекстные команды
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			if (bo.DataName == "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG" && context == EvvevikSendDataCtx)
			{
				// In the send context the standard commands are removed, so the list offers
				// nothing but sending.
				collection.Clear();
				collection.AddToMenu(ProcessCommand.CreateForObject("Отправить", EvvevikSendDataProcess));
			}
		}
	}
}
