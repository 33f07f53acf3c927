/*
 * Adds the synchronization errors list to the integration menu and wires its commands, its record
 * form and two bulk actions over the list's current filter. InitializeModule reads the
 * MassErrorsHandling feature and, unless the supervisor module is loaded, filters the list on
 * siaLockResource against LpuMain.LpuCode. DefineCommands offers the per-record retry and, with
 * the feature on, toolbar commands that retry or delete the filtered records. Prepare runs those
 * bulk commands asynchronously on the client, and notification announces a change to the errors
 * entity when they finish. Notify replaces the open-form step with a modal
 * EvvevikSynchronisationErrorsForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Client.UserInterface;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Схемный компонент "Интеграция с РДС" (ошибки синхронизации)
	/// </summary>
	class EVVEVIKErrorsHandlingClientModule : ClientModuleBase, ICommandsProvider
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "EVVEVIKErrorsHandlingClientModule");
		
		private string Context = "EVVEVIKError";
		private const string TryHandleFilteredMessagesProcess = "TryHandleFilteredMessagesProcess";
		private const string DeleteFilteredMessagesProcess = "DeleteFilteredMessagesProcess";
		
		/// <summary>
		/// Set once in InitializeModule from the mere presence of the feature key, whatever its
		/// value; it decides whether DefineCommands adds the bulk toolbar commands.
		/// </summary>
		internal bool MassErrorsHandling;

		internal static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }
		
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			MassErrorsHandling = features.ContainsKey("MassErrorsHandling");
			
			CommandCollection tcoll = commands.GetCollection("Интеграция").GetCollection("Интеграция с РДС");
			
			StandardListFormParameters prms = new StandardListFormParameters();
			prms.Caption = "Ошибки";
			prms.Entity = "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS";
			prms.MultiSelect = false;
			// With the supervisor module loaded no hidden filter is set, so the list is not
			// limited by siaLockResource.
			if (!SupervisorClientModule.IsLoaded)
				prms.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVVEVIK_SYNCHRONISATION_ERRORS.siaLockResource), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value));
			
			tcoll.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms)));
		}
		
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> lst = base.GetProcessKeys();
			// Both bulk processes are registered without an entity, matching the entity-level
			// commands created in DefineCommands.
			lst.Add(new ProcessKey(TryHandleFilteredMessagesProcess, null));
			lst.Add(new ProcessKey(DeleteFilteredMessagesProcess, null));
			lst.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS"));
			return lst;
		}
		
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> lst = base.GetNotifyKeys();
			lst.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS"));
			return lst;
		}
		
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch(process.Name)
			{
				case TryHandleFilteredMessagesProcess:
					
					// повторная обработка пакетов
					Process prcTryHandle = Processes.EVVEVIKTryHandleMessageProcess.Create();
					// The list's active filter is passed on, so the bulk retry works on the
					// records selected by the list's current filter. The triggering process itself
					// stays on the client.
					prcTryHandle.SetParameterValue("UIListActiveFilter", process.GetParameter("UIListActiveFilter"));
					
					prcTryHandle.SetIndicationMode(true, true, true, "Повторная обработка пакетов");
					// notification is passed as the completion callback and ExceptionHandler.Catch
					// as the error handler, with MainForm.Form as the owner window.
					prcTryHandle.RunAsync(MainForm.Form, notification, ExceptionHandler.Catch, null);
					
					process.SendOnServer = false;
					break;
					
				case DeleteFilteredMessagesProcess:
					
					// удаление пакетов
					Process prcDelete = Processes.EVVEVIKErrorsDeletingProcess.Create();
					prcDelete.SetParameterValue("UIListActiveFilter", process.GetParameter("UIListActiveFilter"));
					
					prcDelete.SetIndicationMode(true, true, true, "Удаление пакетов");
					prcDelete.RunAsync(MainForm.Form, notification, ExceptionHandler.Catch, null);
					
					process.SendOnServer = false;
					break;
			}
		}
		
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			switch (stage)
			{
				case NotifyStage.After:
					if (process.Name == "COMMAND_OPEN_FORM")
					{
						string context = process.GetParameter("Context") as string;
						// A null context also matches, so the errors form is opened whenever no
						// context was given, not only in this module's own context.
						if (Context == context || context == null)
						{
							BaseObject openObject = (BaseObject)process.Object;
							IForm form = null;
				
							if (openObject.Description.Name == "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS")
								form = new EvvevikSynchronisationErrorsForm();
				
							// The form, when created, is added as a nested open-form process,
							// while the outer process stays on the client and is marked
							// ForceModal.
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
					break;
			}		
		}
		
		/// <summary>
		/// Контекстные команды
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			if (bo.DataName == "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS")
			{
				VCLib.Entities.VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
				collection.RemoveByName(BaseObject.NewObjectCommandName);

				AKUZ.Entities.EVVEVIK_SYNCHRONISATION_ERRORS err = bo as AKUZ.Entities.EVVEVIK_SYNCHRONISATION_ERRORS;
				// The retry command is always included when all commands are requested. For a
				// single record it needs text content and an ErrorType other than 4.
				if ((requestType == CommandsRequestType.All) || (err != null && err.HasTextContent.Value && err.ErrorType.Value != 4))
				{
					// повтор обработки, для класса(таблицы) в целом не вызывается
					collection.AddToAll(ProcessCommand.CreateForObject("Повторить обработку пакета", Processes.EVVEVIKTryHandleMessageProcess.Create()), "AKUZ.Client", "AKUZ.Client.Resources.PositiveAckMessage.ico");		
				}
				
				// The bulk commands are created for the entity rather than a record and go only to
				// the toolbar.
				if (MassErrorsHandling)
				{
					ProcessCommand cmd;
					
					cmd = ProcessCommand.CreateForEntity("Повторная обработка текущей выборки", TryHandleFilteredMessagesProcess);
					cmd.Purpose = ProcessCommandPurpose.Other | ProcessCommandPurpose.Other;
					collection.AddToToolBar(cmd, "AKUZ.Client", "AKUZ.Client.Resources.PublicQueue.ico");
					
					cmd = ProcessCommand.CreateForEntity("Удалить объекты текущей выборки", DeleteFilteredMessagesProcess);
					cmd.Purpose = ProcessCommandPurpose.Other | ProcessCommandPurpose.Other;
					collection.AddToToolBar(cmd, "AKUZ.Client", "AKUZ.Client.Resources.NegativeAckMessage.ico");
				}
			}
		}

		
		private void notification(Process process, ProcessOutput processOutput)
		{
			// The change notice uses the errors entity's primary key with an empty Guid as the
			// single key and the KERNEL_INSERT operation, so it names no particular record.
			IValueAttributeDescription attr = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS").PrimaryKey;
			KernelObject key = new KernelObject(attr) { Guid.Empty };
			KernelObjects keys = new KernelObjects { { attr.Owner.Name, key } };
			KernelProcess updates = new KernelProcess { { "KERNEL_INSERT", keys } };
			NotifyObjectsChangedProcess.Create(updates).Run();
		}
	}
}
