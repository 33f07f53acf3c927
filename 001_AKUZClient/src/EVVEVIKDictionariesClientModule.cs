/*
 * Adds a client-side "Load" list of synchronization configurations to the integration menu and
 * turns its load command into a group of update processes ordered by entity dependencies.
 * InitializeModule opens the list in its own context, DefineCommands replaces that list's commands
 * with the single load command, and Prepare handles that command. Prepare gathers the selected
 * configurations once per head process. It then walks the reference attributes of each configured
 * entity through collectDependencies and descriptionDependencies, warns about prerequisites that
 * were not selected, and queues one DictionariesUpdateProcess per configuration with prerequisites
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Схемный компонент "Интеграция с РДС" (загрузка данных)
	/// </summary>
	class EVVEVIKDictionariesClientModule : ClientModuleBase, ICommandsProvider
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "EVVEVIKDictionariesClientModule");
		
		const string EvvevikLoadDataCtx = "EvvevikLoadDataCtx";
		const string EvvevikLoadDataProcess = "EvvevikLoadDataProcess";

		internal static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }
		
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			CommandCollection tcoll = commands.GetCollection("Интеграция").GetCollection("Интеграция с РДС");
			
			StandardListFormParameters prms = new StandardListFormParameters();
			prms.Caption = "Загрузка";
			prms.Entity = "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG";
			prms.Context = EvvevikLoadDataCtx;
			prms.MultiSelect = true;
			// The hidden filter tests bit 1 of sichOperations against zero, and the configuration
			// query in Prepare uses the same condition, so the list and the dependency search work
			// on the same set; for example sichOperations = 17 gives 17 & 1 = 1.
			prms.HiddenFilterLexem = new Criterion(new MathOperator { Operand1 = AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.sichOperations, Operand2 = new ConstOperand(1), Sign = "&" }, new ConstOperand(0), true);
			
			tcoll.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(prms)));
		}
		
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> lst = base.GetProcessKeys();
			
			lst.Add(new ProcessKey(EvvevikLoadDataProcess, "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG"));
			
			return lst;
		}
		
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case EvvevikLoadDataProcess:
				{
					AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG cfg = (AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG)process.Object;
					process.SendOnServer = false;
					
					// The list of objects is kept on the head process. When it already exists, an
					// earlier call under the same head has built and queued everything, so this
					// call returns without adding anything.
					List<BaseObject> objects = process.GetHeadProcess().GetParameterValue("Objects") as List<BaseObject>;
					if (objects != null)
						return;
					
					objects = new List<BaseObject>();
					process.GetHeadProcess().SetParameterValue("Objects", objects);
					
					// Under a GROUP parent each child process carries one selected object, and
					// children whose object is not a BaseObject are skipped.
					if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
					{
						// источник - список
						foreach (Process selProc in process.ParentProcess)
						{
							BaseObject bo = selProc.Object as BaseObject;
							if (bo != null)
								objects.Add(bo);
						}
					}
					else
					{
						// источник - карточка
						objects.Add((BaseObject)process.Object);
					}
					
					// Only the message type and the entity reference are returned, and the entity
					// reference is what descriptionDependencies matches on through GetSuchObject.
					Query qry = new Query("AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG") { Cacheable = true, ReturnAttributes = new PathsCollection() };
					qry.ReturnAttributes.Add(AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.siaMessageType);
					qry.ReturnAttributes.Add(AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.sipEntities);
					qry.Condition = new Criterion(new MathOperator { Operand1 = AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.sichOperations, Operand2 = new ConstOperand(1), Sign = "&" }, new ConstOperand(0), true);
					
					QueryResult allConfigs = qry.Run();
					List<AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG> dependencies = new List<AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG>();
					foreach (BaseObject bo in objects)
					{
						// Each selected object is first looked up in the query result, so the walk
						// reads the entity reference that the query returned.
						collectDependencies((AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG)allConfigs.GetSuchObject(bo), dependencies, allConfigs);
					}
					
					if (dependencies.Count > 0)
					{
						System.Text.StringBuilder depText = new System.Text.StringBuilder();
						depText.AppendLine("Для загрузки выбранных сущностей сначала требуется загрузить:");
						// check becomes true only when some prerequisite is not already selected,
						// so prerequisites inside the selection raise no warning. Cancelling
						// returns after the Objects parameter has been stored, so no group process
						// is added.
						bool check = false;
						foreach (AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG dep in dependencies)
						{
							if (!objects.Contains(dep))
							{
								IObjectDescription descr = BaseObject.GetObjectDescription(dep.Entities.EntityID.Value);
								depText.AppendLine(string.Format(" - {0}", descr.Description));
								check = true;
							}
						}
						
						if (check && MessageBox.Show(depText.ToString(), "Загрузка данных из РДС", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
							return;
					}
					
					// Prerequisites come first, in the order the walk left them, followed by the
					// selected configurations that are not already among them. Example: selecting
					// A and B, where A's entity references B's, gives dependencies [B] and the
					// order B, A.
					List<Process> prcList = new List<Process>();
					foreach (AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG cfgInner in dependencies)
					{
						prcList.Add(AKUZ.Processes.DictionariesUpdateProcess.Create(cfgInner));
					}
					
					foreach (BaseObject bo in objects)
					{
						AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG cfgInner = (AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG)allConfigs.GetSuchObject(bo);
						if (!dependencies.Contains(cfgInner))
						{
							prcList.Add(AKUZ.Processes.DictionariesUpdateProcess.Create(cfgInner));
						}
					}
					
					// Moving and sorting are disabled so the group keeps this order and
					// prerequisites are loaded before the configurations that reference them.
					Process prc = GroupProcess.Create(prcList, false);
					prc.DisableMoving = true;
					prc.DisableSorting = true;
					
					process.Add(prc);
					
					break;
				}
				
				case "COMMAND_OPEN_FORM":
					
					// The open-form command is handled on the client only.
					process.SendOnServer = false;
					
					break;
			}
		}
		
		/// <summary>
		/// Контекстные команды
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// In the load context the standard commands are removed, and only the load command
			// that Prepare handles is offered.
			if (bo.DataName == "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG" && context == EvvevikLoadDataCtx)
			{
				collection.Clear();
				collection.AddToMenu(ProcessCommand.CreateForObject("Загрузить", EvvevikLoadDataProcess));
			}
		}
		
		/// <summary>
		/// Recursive depth-first walk: the dependencies of a configuration are added before the
		/// configuration itself, which gives the load order. Checking Contains before recursing
		/// stops repeated visits, and a configuration is listed before its own walk and moved to
		/// the end afterwards, so a cycle of references between entities also stops.
		/// </summary>
		private static void collectDependencies(AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG config, List<AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG> dependencies, QueryResult dicts)
		{
			// The walk covers the configured entity's description and every description derived
			// from it, so references declared only on derived entities are followed too.
			IObjectDescription descr = BaseObject.GetObjectDescription(config.Entities.EntityID.Value);
			descriptionDependencies(dependencies, dicts, descr);
			
			foreach (IObjectDescription innerDescr in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[descr])
			{
				descriptionDependencies(dependencies, dicts, innerDescr);
			}
		}
		
		private static void descriptionDependencies(List<AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG> dependencies, QueryResult dicts, IObjectDescription description)
		{
			foreach (IAttributeDescription attr in description.Attributes.Values)
			{
				// Only stored, DB-mapped parent references count as prerequisites. References back
				// to the same description are skipped, so an entity that points to itself is not
				// its own prerequisite.
				if (attr.IsParent && attr.IsMappedToDB && attr.MappingInfo.IsStored)
				{
					IReferenceAttributeDescription refAttr = (IReferenceAttributeDescription)attr;
					if (refAttr.RelatedObjectDescription != description)
					{
						// The related description is turned into its VCLib.ENTITIES instance by
						// index and matched against each configuration's sipEntities. When no
						// configuration matches, the walk stops there, so prerequisites reachable
						// only through that entity are not collected.
						AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG configDepend = dicts.GetSuchObject(BaseObject.GetInstance("VCLib.ENTITIES", refAttr.RelatedObjectDescription.Index), new Path(AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG.sipEntities)) as AKUZ.Entities.EVVEVIK_SYNCHRONIZATION_CONFIG;
						if (configDepend != null && !dependencies.Contains(configDepend))
						{
							dependencies.Add(configDepend);
							collectDependencies(configDepend, dependencies, dicts);
							dependencies.Remove(configDepend);
							dependencies.Add(configDepend);
						}
					}
				}
			}
		}
	}
}
