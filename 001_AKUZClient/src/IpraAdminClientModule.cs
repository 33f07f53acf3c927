/*
 * Registers client-side handling for a set of process names and entity forms, and builds the menus
 * for main and program records. Prepare dispatches on the process name. It opens a program's
 * parent main record, hands creation, result and state changes to IpraUserClientModule, assigns an
 * organization to one or a group of main records, and chooses a form for COMMAND_OPEN_FORM.
 * InitializeModule sets a static flag that createCriteria later reads, so the department filter
 * only takes effect once the module has been initialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Клиентский модуль: Администратор ИПРА.
	/// </summary>
	class IpraAdminClientModule : VCLib.Client.ClientModuleBase, ICommandsProvider
	{
		private const string SetIpraLpuPorcess = "SetIpraLpuPorcessName";
		/// <summary>
		/// Context used both for the organization list opened in Prepare and for the context check
		/// in DefineCommands; it is internal so other classes in the assembly can pass it.
		/// </summary>
		internal const string IpraForAllocationCtx = "IpraForAllocationCtx";

		#region IClientModule Members

		/// <summary>
		/// Static, so it is shared by every instance; it is written only by InitializeModule and
		/// read only by createCriteria.
		/// </summary>
		private static bool filterByDepartment = false;

		public override void InitializeModule(
			CommandCollection commands, Hashtable features)
		{
			commands.GetCollection("IprToolbar");

			// отображать только те записи, которые относятся к подразделению
			// определенного пользователя
			filterByDepartment = features["FilterByDepartment"] != null;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			// Each key pairs a process name with the entity it applies to, and these keys are
			// appended to whatever the base class already returns.
			List<ProcessKey> result = base.GetProcessKeys();

			result.Add(new ProcessKey("IpraResultLpuCancelProcessName", "AKUZ.IPRA_MAIN"));
			result.Add(new ProcessKey("IpraResultLpuAcceptProcessName", "AKUZ.IPRA_MAIN"));
			result.Add(new ProcessKey(SetIpraLpuPorcess, "AKUZ.IPRA_MAIN"));
			result.Add(new ProcessKey("CreateIpraPrgProcessName", "AKUZ.IPRA_MAIN"));
			result.Add(new ProcessKey("OpenIpraMainProcessName", "AKUZ.IPRA_PRG"));
			result.Add(new ProcessKey("IpraPrgSubmitProcessName", "AKUZ.IPRA_PRG"));
			result.Add(new ProcessKey("IpraPrgAcceptProcessProcessName", "AKUZ.IPRA_PRG"));
			result.Add(new ProcessKey("IpraPrgDeclineProcessName", "AKUZ.IPRA_PRG"));

			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PARSE_LPU_RULE"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_FOLDERS_SETTING"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PRG_REG"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_BURO"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_DIC_REHAB_EVENT_TYPE"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_MED_SECTIONS"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PERSON"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_REQUIRED_HELP"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_ORGANIZATION"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEPARTMENT"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PROF_SECTIONS"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PSYCHO_PEDAGOG_SECTIONS"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_SOC_SECTIONS"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_FIZKULT_SECTIONS"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PRG"));

			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_PRG_RHB"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IPRA_RHB_DIC"));

			return result;
		}

		/// <summary>
		/// Модуль загружен?
		/// </summary>
		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "IpraAdminClientModule");
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			string pname = process.Name;

			switch (pname)
			{
				case "OpenIpraMainProcessName":
					// Only MSEID is fetched, because it is the one attribute needed to locate the
					// main record to open; SendOnServer is false, so the process stays on the
					// client.
					IPRA_PRG prg = (IPRA_PRG)process.Object;
					prg.FetchAttributes = new PathsCollection(IPRA_PRG.siaMSEID);
					prg.Fetch();
					process.Add(OpenFormProcess.Create(BaseObject.GetInstance(IPRA_MAIN._Entity, prg.MSEID.Value)));
					process.SendOnServer = false;
					break;
				case "CreateIpraPrgProcessName":
					IpraUserClientModule.CreateIpraPrg(process, processOutput);
					break;
				case "IpraResultLpuCancelProcessName":
				case "IpraResultLpuAcceptProcessName":
					IpraUserClientModule.ProcessIpraResult(this, process, processOutput);
					break;
				case "IpraPrgSubmitProcessName":
				case "IpraPrgAcceptProcessProcessName":
				case "IpraPrgDeclineProcessName":
					IpraUserClientModule.ProcessPrgStateChange(this, process, processOutput);
					break;
				case SetIpraLpuPorcess:
					process.SendOnServer = false;
					// The list lives on the head process, so every process in a group sees the
					// same one. The first member gathers all the group's objects, and later
					// members find the list already set and return, so the organization is asked
					// for only once.
					var ipraList = process.GetHeadProcess().GetParameterValue("IpraObjectsFilter") as List<IPRA_MAIN>;
					if (ipraList != null)
					{
						return;
					}

					ipraList = new List<IPRA_MAIN>();
					process.GetHeadProcess().SetParameterValue("IpraObjectsFilter", ipraList);
					// For a group parent, every sibling whose object is an IPRA_MAIN is collected,
					// and objects of any other type are skipped.
					if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
					{
						foreach (VCLib.Common.Process p in process.ParentProcess)
						{
							var tmp = p.Object as IPRA_MAIN;
							if (tmp != null)
							{
								ipraList.Add(tmp);
							}
						}
					}
					else
					{
						ipraList.Add((IPRA_MAIN) process.Object);
					}
					var listParams = new StandardListFormParameters { AutoSelectNewObject = false, Caption = "Выберите организацию", Context = IpraForAllocationCtx, Entity = "AKUZ.IPRA_ORGANIZATION", SaveListState = false};
					var selectedOrg = OpenListProcess.OpenListModal(listParams) as IPRA_ORGANIZATION;

					// If the user cancels the choice, the stored list still stays on the head
					// process, so the remaining group members also return without doing anything.
					if (selectedOrg == null)
					{
						return;
					}

					if (ipraList.Count > 0)
					{
						var procs = new List<VCLib.Common.Process>();
						foreach (IPRA_MAIN ipraMain in ipraList)
						{
							// For each record, a new history child is created with state index 0,
							// the text of the Newly state and the chosen organization. All the
							// saves then run together, so a group of three records produces one
							// group run of three saves.
							var hist = (IPRA_MAIN_HISTORY)ipraMain.IpraMainHistorys.AddNewChild();
							hist.StateIndex.Value = 0;
							hist.StateText.Value = ((PriteTra.Description.IChoiceAttributeDescription)ipraMain.State.Description).GetString((int?) IPRA_MAIN.IpraStates.Newly);
							hist.Organization = selectedOrg;
							procs.Add(SaveProcess.Create(hist));
						}

						GroupProcess.Run(procs);
					}
					break;
				case "COMMAND_OPEN_FORM":
					process.GetParameter("Context");

					IForm form = null;
					bool dataBOExists = false;

					// GetObjectForm is tried first and reports through dataBOExists. Only three
					// entities have fallback forms; for any other entity no form opens, but the
					// process is still kept off the server.
					BaseObject bo = (BaseObject)process.Object;

					form = IpraUserClientModule.GetObjectForm(bo.Description.Name, ref dataBOExists, IpraUserClientModule.ConfirmationEnabled);

					if (form == null)
					{
						switch (bo.Description.Name)
						{
							case IPRA_FOLDERS_SETTING._Entity:
								form = new IpraFoldersSettingForm();
								break;
							case IPRA_PARSE_LPU_RULE._Entity:
								form = new IpraParseLpuRuleForm();
								break;
							case IPRA_PRG_REG._Entity:
								form = new IpraPrgRegForm();
								break;
							default:
								break;
						}
					}

					if (form != null)
					{
						// A record that already exists opens read-only unless GetObjectForm set
						// dataBOExists; new records always stay editable.
						form.Data = bo;
						form.SchemaComponent = this;
						((BaseForm) form).ForceReadOnly = !bo.IsNew && !dataBOExists;

						process.Add(OpenFormProcess.Create(form));
					}
					process.SendOnServer = false;
					break;
			}
		}
		#endregion
		/* ICommandsProvider Members */

		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			switch (bo.DataName)
			{
				case IPRA_MAIN._Entity:
					// The collection is cleared and rebuilt from the standard, accepted and
					// unaccepted command sets before the allocation commands are considered.
					collection.Clear();
					VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
					IpraUserClientModule.AddAcceptedCommands(collection, bo, context, requestType);
					IpraUserClientModule.AddUnacceptedCommands(collection, bo, context, requestType);
					if (context == IpraForAllocationCtx)
					{
						var ipraMain = (IPRA_MAIN) bo;
						// In the allocation context, the organization commands appear when all
						// commands are requested, when the record has no organization yet, or when
						// its state is MseFormed.
						if (requestType == CommandsRequestType.All || ipraMain.Organization == null || ipraMain.State.Value == (int?)IPRA_MAIN.IpraStates.MseFormed)
						{
							collection.AddToMenu(ProcessCommand.CreateForObject("Установить организацию", SetIpraLpuPorcess));
							collection.AddToMenu(ProcessCommand.CreateForObject("Подобрать организацию", "ChooseIpraLpuProcessName"));
						}
					}

					break;
				case IPRA_PRG._Entity:
					// Program records get their commands from the shared helper without the
					// collection being cleared first.
					IpraUserClientModule.AddPrgCommands(collection, bo, context, requestType);
					break;
			}
		}

		/// <summary>
		/// Returns null when no OIV is configured. Otherwise it requires the program's OIV to be
		/// empty or equal to the configured one. When filterByDepartment is set, it also adds a
		/// group requiring the organization's department to be empty or equal to the configured
		/// department.
		/// </summary>
		public static Criteria createCriteria()
		{
			Criteria crit2 = null;
			if (AKUZ.Entities.LocalConfiguration.OIV != null)
			{
				crit2 = new Criteria();
				var crit3 = new Criteria(ConditionType.Or);
				crit3.Add(new Criterion(IPRA_MAIN.sipIpraPrgOiv, new ConstOperand(null)));
				crit3.Add(new Criterion(IPRA_MAIN.sipIpraPrgOiv, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.OIV)));
				crit2.Add(crit3);
				if (filterByDepartment)
				{
					var crit4 = new Criteria(ConditionType.Or);
					crit4.Add(new Criterion(new Path(IPRA_MAIN.sipOrganization, IPRA_ORGANIZATION.sipDepartment),
											new ConstOperand(null)));
					crit4.Add(new Criterion(new Path(IPRA_MAIN.sipOrganization, IPRA_ORGANIZATION.sipDepartment),
											new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Department)));
					crit2.Add(crit4);

				}
			}
			return crit2;
		}
	}
}
