/*
 * Adds waiting-list journal commands to the menus, opens the right form for waiting-list objects,
 * and fills in new waiting lists. InitializeModule registers five list commands, one per status
 * value from 0 to 4, each filtered by status and optionally by branch or main LPU. Each list
 * carries the Registry context. Notify intercepts COMMAND_OPEN_FORM before it runs, picks a form
 * from the process's Context parameter and the object's entity, and queues a nested open-form
 * process with that form. DefineCommands supplies the delete and open commands for waiting-list
 * objects, and the open command leads back into Notify.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra;
using PriteTra.Common.ProcessCommands;
using PriteTra.Description;
using System.Collections;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common.Types;
using VCLib.Client;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	internal class WaitingListClientModule : ClientModuleBase, ICommandsProvider
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "WaitingListClientModule");

		public static bool IsLoaded => ClientModulesProcessor.IsModuleLoaded(Key);

		/// <summary>
		/// Static and shared by every instance. Both flags are set in InitializeModule only when
		/// waiting lists are enabled, so they stay false otherwise.
		/// </summary>
		public static bool FilterByBranch;
		public static bool FilterByLpu;

		/// <summary>
		/// Context values that Notify switches on. Registry is the context given to every list
		/// built below, so records opened from those lists reach the Registry branch of Notify.
		/// </summary>
		public const string Context = "WaitingListClientModule.Context";
		public const string Registry = "WaitingListClientModule.Registry";

		#region ClientModuleBase Members

		/// <summary>
		/// Does nothing unless RegistryClientModule.WaitingList is set. Otherwise it builds one
		/// list under the registry menu for status 0, and four lists under the journal path for
		/// statuses 1 to 4.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			if (RegistryClientModule.WaitingList)
			{
				// Only the presence of the feature key matters, not its value. A missing key reads
				// as null from a Hashtable, so its flag is false.
				FilterByBranch = features["FilterByBranch"] != null;
				FilterByLpu = features["FilterByLpu"] != null;

				CommandCollection collection = commands.GetCollectionForMenu("Регистратура");

				// One location criterion is shared by all five lists. It stays null when the
				// call-center module is loaded, so those users see every branch. The branch filter
				// wins when both flags are set and a branch is configured. It falls back to the
				// LPU filter only when the branch is null.
				Criterion hiddenFilterLexem = null;

				if (!CallCenterClientModule.IsLoaded())
				{
					if (FilterByBranch && LocalConfiguration.Branch != null)
					{
						hiddenFilterLexem = new Criterion(WAITING_LIST.sipBranch, new BaseObjectOperand(LocalConfiguration.Branch));
					}
					else if (FilterByLpu && LocalConfiguration.LpuMain != null)
					{
						hiddenFilterLexem = new Criterion(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
					}
				}
				// Besides status and the optional location criterion, every list also restricts
				// the branch's main-LPU id to the value resolved from the CURRENT_LPU_MAIN
				// parameter.
				Criteria hiddenFilterLexem2 = new Criteria();

				if (hiddenFilterLexem != null) { 
					hiddenFilterLexem2.Add(hiddenFilterLexem);
				}
				hiddenFilterLexem2.Add(new Criterion(WAITING_LIST.sichStatus, new ChoiceOperand(0, WAITING_LIST._Entity, "Status")));
				hiddenFilterLexem2.Add(new Criterion(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
				StandardListFormParameters p = new StandardListFormParameters
				{
					Caption = "Журнал листов ожидания",
					Context = Registry,
					Entity = WAITING_LIST._Entity,
					StyleType = "COLOR_TYPE",
					SaveListState = false,
					HiddenFilterLexem = hiddenFilterLexem2
				};
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(p));

				collection = commands.GetCollection("Паспорт МО/Журнал листов ожидания");

				// A fresh Criteria is created for each list because the previous parameters object
				// still holds a reference to the old one. Adding the next status to it would
				// change the earlier list's filter too.
				hiddenFilterLexem2 = new Criteria();

				if (hiddenFilterLexem != null)
				{
					hiddenFilterLexem2.Add(hiddenFilterLexem);
				}
				hiddenFilterLexem2.Add(new Criterion(WAITING_LIST.sichStatus, new ChoiceOperand(1, WAITING_LIST._Entity, "Status")));
				p = new StandardListFormParameters
				{
					Caption = "В работе",
					Context = Registry,
					Entity = WAITING_LIST._Entity,
					StyleType = "COLOR_TYPE",
					SaveListState = false,
					HiddenFilterLexem = hiddenFilterLexem2
				};
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(p));

				hiddenFilterLexem2 = new Criteria();

				if (hiddenFilterLexem != null)
				{
					hiddenFilterLexem2.Add(hiddenFilterLexem);
				}
				hiddenFilterLexem2.Add(new Criterion(WAITING_LIST.sichStatus, new ChoiceOperand(2, WAITING_LIST._Entity, "Status")));
				p = new StandardListFormParameters
				{
					Caption = "Обработанные",
					Context = Registry,
					Entity = WAITING_LIST._Entity,
					StyleType = "COLOR_TYPE",
					SaveListState = false,
					HiddenFilterLexem = hiddenFilterLexem2
				};
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(p));

				hiddenFilterLexem2 = new Criteria();

				if (hiddenFilterLexem != null)
				{
					hiddenFilterLexem2.Add(hiddenFilterLexem);
				}
				hiddenFilterLexem2.Add(new Criterion(WAITING_LIST.sichStatus, new ChoiceOperand(3, WAITING_LIST._Entity, "Status")));
				p = new StandardListFormParameters
				{
					Caption = "Отмененные",
					Context = Registry,
					Entity = WAITING_LIST._Entity,
					StyleType = "COLOR_TYPE",
					SaveListState = false,
					HiddenFilterLexem = hiddenFilterLexem2
				};
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
				
				hiddenFilterLexem2 = new Criteria();

				if (hiddenFilterLexem != null)
				{
					hiddenFilterLexem2.Add(hiddenFilterLexem);
				}
				hiddenFilterLexem2.Add(new Criterion(WAITING_LIST.sichStatus, new ChoiceOperand(4, WAITING_LIST._Entity, "Status")));
				p = new StandardListFormParameters
				{
					Caption = "Исключенные",
					Context = Registry,
					Entity = WAITING_LIST._Entity,
					StyleType = "COLOR_TYPE",
					SaveListState = false,
					HiddenFilterLexem = hiddenFilterLexem2
				};
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
			}
		}

		/// <summary>
		/// Registers the same two COMMAND_OPEN_FORM keys as GetProcessKeys, so Notify receives open
		/// requests for both entities.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> keys = base.GetNotifyKeys();
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", WAITING_LIST._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", WAITING_LIST_CALL._Entity));

			return keys;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", WAITING_LIST._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", WAITING_LIST_CALL._Entity));

			return keys;
		}

		/// <summary>
		/// Acts only at the Before stage. SendOnServer is cleared for every COMMAND_OPEN_FORM that
		/// reaches here, even when no form is chosen, so the request is handled on the client.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			if (stage == NotifyStage.Before)
			{
				switch (process.Name)
				{
					case "COMMAND_OPEN_FORM":
						{
							IForm form = null;
							string context = process.GetParameter("Context") as string;
							var bo = (BaseObject)process.Object;
							switch (context)
							{
								// A new WAITING_LIST is filled from the process parameters before
								// its form is created, so the form opens with branch, speciality
								// and resource already set.
								case Context:
									if (bo.Description.Name == WAITING_LIST._Entity)
									{
										if (bo.IsNew)
										{
											NewWaitingListInit((WAITING_LIST)bo, process);
										}
										form = new WaitingListForm();
									}
									break;
								// The is-check accepts WAITING_LIST and any subclass. Any other
								// object leaves form null and nothing is queued.
								case "waiting_list_rentry":
									{
										if (!(bo is WAITING_LIST))
										{
											break;
										}
										form = new WaitingListForm();
										break;
									}
								case Registry:
									// Registry context distinguishes by entity name: waiting lists
									// get the registration form and calls get the phone-call form.
									// Any other entity gets no form.
									switch (bo.Description.Name)
									{
										case WAITING_LIST._Entity:
											form = new WaitingListRegistrationForm();
											break;
										case WAITING_LIST_CALL._Entity:
											form = new PhoneCallForm();
											break;
									}
									break;
							}
							// The form gets the object as its data and this module as its schema
							// component, then opens through a nested COMMAND_OPEN_FORM process.
							if (form != null)
							{
								form.Data = bo;
								form.SchemaComponent = this;
								process.Add(new Process("COMMAND_OPEN_FORM", form));
							}
							process.SendOnServer = false;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Builds a KERNEL_UPDATE payload holding just this object's primary key, keyed by the
		/// owning entity name. It then runs NotifyObjectsChangedProcess so that views showing that
		/// object can refresh.
		/// </summary>
		private void RedrawBo(BaseObject bo)
		{
			EntityDescription sd = bo.Description.Name.Describe();
			IValueAttributeDescription id = sd.PrimaryKey;

			var ids = new KernelObject(id);
			ids.Add(bo.PrimaryKey);

			var sicList = new KernelObjects
			{
				{ id.Owner.Name, ids }
			};

			var processParams = new KernelProcess
			{
				{ "KERNEL_UPDATE", sicList }
			};

			NotifyObjectsChangedProcess.Create(processParams).Run();
		}

		public static void NewWaitingListInit(WAITING_LIST wl, Process process)
		{
			// AmbulanceCard and RemoteEntry are cast directly from the parameters. EntryPlace is
			// Callcenter when DoRegistryForm.EntryByCall is set, and Registry otherwise.
			wl.AmbulanceCard = (AMBULANCE_CARD)process.GetParameterValue("AmbulanceCard");
			wl.RemoteEntry = (REMOTE_ENTRY)process.GetParameterValue("RemoteEntry");
			wl.EntryPlace.Value = DoRegistryForm.EntryByCall ? (int)ENTRY_BASE.OperatorEntryPlace.Callcenter : (int)ENTRY_BASE.OperatorEntryPlace.Registry;
			// The Branch parameter must be a Guid or null. A value of another type makes the cast
			// throw. The query compares it with the branch's id attribute and also loads the LPU
			// notify type and the branch settings that are read below.
			Guid? branchId = (Guid?)process.GetParameterValue("Branch");

			if (branchId != null)
			{
				var q = new Query(BRANCH._Entity);
				q.ReturnAttributes = new PathsCollection
				{
					new Path(BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichWaitingListNotifyType),
					new Path(BRANCH.sichBranchSettings)
				};
				q.Condition = new Criterion(BRANCH.siaLpuID, new ConstOperand(branchId));

				QueryResult qr = q.Run();

				if (qr.Count > 0)
				{
					var branch = ((BRANCH)qr[0]);
					wl.Branch = branch;
					// Auto-recording is on if the LPU notify type is anything but Disabled, or if
					// the branch settings have the EnableWaitingListAutoRecording bit. Example:
					// Disabled with the bit set gives true, and Disabled with the bit clear gives
					// false.
					wl.EnableAutoRec.Value = branch.LpuMain.LpuSettings.WaitingListNotifyType.Value != (int)NotificationType.Disabled ||
						(branch.BranchSettings.Value & (int)BranchSettings.EnableWaitingListAutoRecording) != 0;
					wl.NotificationType.Value = branch.LpuMain.LpuSettings.WaitingListNotifyType.Value;
				}
			}
			// Speciality and Resource follow the same pattern, one as a Guid and one as an int. A
			// missing parameter or no matching row leaves that field untouched.
			Guid? specialityID = (Guid?)process.GetParameterValue("Speciality");
			if (specialityID != null)
			{
				var q = new Query(SPECIALITY._Entity);
				q.Condition = new Criterion(SPECIALITY.siaSpecialityID, new ConstOperand(specialityID));

				QueryResult qr = q.Run();

				if (qr.Count > 0)
				{
					wl.Speciality = ((SPECIALITY)qr[0]);
				}
			}
			int? resourceID = (int?)process.GetParameterValue("Resource");
			if (resourceID != null)
			{
				var q = new Query(RESOURCE._Entity);
				q.Condition = new Criterion(RESOURCE.siaResourceID, new ConstOperand(resourceID));

				QueryResult qr = q.Run();

				if (qr.Count > 0)
				{
					wl.Resource = ((RESOURCE)qr[0]);
				}
			}
		}

		#endregion

		/// <summary>
		/// Adds commands only for objects whose entity name is exactly WAITING_LIST. The default
		/// open command issues COMMAND_OPEN_FORM with the caller's context, which Notify then
		/// resolves to a form.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			if (bo.Description.Name == WAITING_LIST._Entity)
			{
				collection.AddToAll(ProcessCommand.CreateForObject("Удалить", "DeleteWaitingListProcess"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico");
				collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, "COMMAND_OPEN_FORM", ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
			}
		}
	}
}
