/*
 * Builds the client side of the IPRA workflow: it adds list views of IPRA records (IPRA_MAIN) and
 * their extracts (IPRA_PRG) to the menu, registers the processes the module serves, and supplies
 * the commands shown for a selected row. InitializeModule tags each list with a context string.
 * DefineCommands reads that context to choose commands. Those commands start named processes, and
 * Prepare routes each one to a handler that opens forms or saves history child records. The static
 * flags ConfirmationEnabled and IsClinicExpertSubstitute are set in InitializeModule and read
 * later by Prepare and AddPrgCommands, so initialization must run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Policy;


using AKUZ.Client.IPRA;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Dictionaries;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Protocol;
using VCLib.WinForms.Controls;
using VCLib.Diagnostics.Config;
using AKUZ.Entities;

namespace AKUZ.Client {
	/// <summary>
	/// Module registered under Key; it both serves processes for the IPRA entities and acts as a
	/// commands provider for their list rows.
	/// </summary>
	class IpraUserClientModule : ClientModuleBase, ICommandsProvider {
		/// <summary>
		/// Menu captions for the row commands; the command adders look commands up by these exact
		/// texts to avoid adding a duplicate.
		/// </summary>
		internal const string IpraResultLpuCancelDesc = "Открепить";
		internal const string IpraResultLpuAcceptDesc = "Подтвердить";
		internal const string CreateIpraPrgDesc = "Внести выписку";
		internal const string OpenIpraMainDesc = "Открыть запись ИПРА";
		internal const string SendToAdaptingIpraPrgDesc = "Отправить на согласование";
		internal const string AcceptIpraPrgDesc = "Утвердить";
		internal const string DeclineIpraPrgDesc = "Отправить на доработку";


		/// <summary>
		/// Context tags given to list forms; DefineCommands and the adders compare against them, so
		/// a list's Context and these checks must stay identical.
		/// </summary>
		internal const string IpraResultCtx = "IpraResultContext";
		internal const string IpraResultSbmtdCtx = "IpraResultSubmittedContext";
		internal const string IpraResultDclndCtx = "IpraResultDeclinedContext";
		internal const string IpraNewCtx = "IpraNewContext";
		internal const string IpraUnacceptedCtx = "IpraUnacceptedCtx";



		/// <summary>
		/// Process names; each must appear both in GetProcessKeys and as a case in Prepare, or the
		/// process is not routed here.
		/// </summary>
		internal const string IpraResultLpuCancelProcess = "IpraResultLpuCancelProcessName";
		internal const string IpraResultLpuAcceptProcess = "IpraResultLpuAcceptProcessName";
		internal const string CreateIpraPrgProcess = "CreateIpraPrgProcessName";
		internal const string OpenIpraMainProcess = "OpenIpraMainProcessName";
		internal const string IpraPrgSubmitProcess = "IpraPrgSubmitProcessName";
		internal const string IpraPrgAcceptProcess = "IpraPrgAcceptProcessProcessName";
		internal const string IpraPrgDeclineProcess = "IpraPrgDeclineProcessName";


		/// <summary>
		/// Identity used by IsLoaded so other modules can ask whether this one is active.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "IpraUserClientModule");
		/// <summary>
		/// Static and shared by every instance; written once per InitializeModule call.
		/// </summary>
		public static bool ConfirmationEnabled = false;
		public static bool IsClinicExpertSubstitute = false;

		public override void InitializeModule(CommandCollection commands, Hashtable features) {
			// A flag is on whenever the feature key maps to any non-null value, so even a false
			// value would turn it on.
			ConfirmationEnabled = features["ConfirmationEnabled"] != null;
			IsClinicExpertSubstitute = features["IsClinicExpertSubstitute"] != null;
			// When the admin module is loaded, its criteria replace this module's own organisation
			// filter; filter may still end up null and is checked before each use.
			bool orgFilterUsed = IpraAdminClientModule.IsLoaded();
			Criteria filter = null;
			if (orgFilterUsed) {
				filter = IpraAdminClientModule.createCriteria();
			}
			else {
				filter = createCriteria();
			}
			// Correlated EXISTS: OwnerQueryLevel 1 binds the IPRA_MAIN id to the outer IPRA_PRG's
			// MSEID, so an extract is listed only if its parent record passes filter.
			CriterionExists subquery = new CriterionExists();
			subquery.EntityName = "AKUZ.IPRA_MAIN";
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(IPRA_MAIN.siaIpraMainID), new Path(IPRA_PRG.siaMSEID) { OwnerQueryLevel = 1 }));
			if (filter != null) criteria.Add(filter);
			subquery.Condition = criteria;


			Criteria hiddenFilter = new Criteria();
			hiddenFilter.Add(subquery);
			if (LocalConfiguration.OIV != null) {
				hiddenFilter.Add(new Criterion(IPRA_PRG.sipOIVID, new BaseObjectOperand(LocalConfiguration.OIV)));
			}

			CommandCollection menu = commands.GetCollection("ИПРА");

			StandardListFormParameters parms = new StandardListFormParameters();
			parms.Caption = "Выписки ИПРА";
			parms.Entity = IPRA_PRG._Entity;
			parms.Context = IpraResultCtx;
			parms.MultiSelect = true;

			Criteria subHiddenFilter;
			// With confirmation on, the main extract list shows ConfirmationStatus 1 only, and
			// statuses 0 and 2 get their own lists below; with it off, every status is shown.
			if (ConfirmationEnabled) {
				subHiddenFilter = new Criteria();
				subHiddenFilter.Add(hiddenFilter);
				subHiddenFilter.Add(new Criterion(IPRA_PRG.sichConfirmationStatus, new ConstOperand(1)));
			}
			else {
				subHiddenFilter = hiddenFilter;
			}

			parms.HiddenFilterLexem = subHiddenFilter;


			// rt is kept because the extra confirmation lists become its child commands rather
			// than top-level menu entries.
			RootCommand rt = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms));
			menu.AddToMenu(rt);

			if (ConfirmationEnabled) {
				var rtc = rt.Commands;
				parms = new StandardListFormParameters();
				parms.Caption = "На согласовании";
				parms.Entity = IPRA_PRG._Entity;
				parms.Context = IpraResultSbmtdCtx;
				parms.MultiSelect = true;
				parms.StyleType = GEStyling.COLOR_TYPE;
				subHiddenFilter = new Criteria();
				subHiddenFilter.Add(hiddenFilter);
				subHiddenFilter.Add(new Criterion(IPRA_PRG.sichConfirmationStatus, new ConstOperand(0)));
				parms.HiddenFilterLexem = subHiddenFilter;
				rtc.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));
				parms = new StandardListFormParameters();
				parms.Caption = "На доработку";
				parms.Entity = IPRA_PRG._Entity;
				parms.Context = IpraResultDclndCtx;
				parms.StyleType = GEStyling.COLOR_TYPE;
				parms.MultiSelect = true;
				subHiddenFilter = new Criteria();
				subHiddenFilter.Add(hiddenFilter);
				subHiddenFilter.Add(new Criterion(IPRA_PRG.sichConfirmationStatus, new ConstOperand(2)));
				parms.HiddenFilterLexem = subHiddenFilter;
				rtc.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));

			}


			// The lookup is by caption, so if another module already added a list with this
			// caption, this one is skipped.
			if (menu.GetCommand("Новые") == null) {
				hiddenFilter = new Criteria();
				// State choice 1 combined with a NOT EXISTS over IPRA_PRG that points back to this
				// record: records in that state that have no extract yet.
				hiddenFilter.Add(new Criterion(IPRA_MAIN.sichState, new ChoiceOperand(1, IPRA_MAIN._Entity, "State")));
				subquery = new CriterionExists();
				subquery.Not = true;
				subquery.EntityName = "AKUZ.IPRA_PRG";
				subquery.Condition = new Criterion(new Path(IPRA_PRG.siaMSEID), new Path(IPRA_MAIN.siaIpraMainID) { OwnerQueryLevel = 1 });
				hiddenFilter.Add(subquery);
				if (filter != null) hiddenFilter.Add(filter);

				parms = new StandardListFormParameters();
				parms.Caption = "Новые";
				parms.Entity = IPRA_MAIN._Entity;
				parms.Context = IpraNewCtx;
				parms.StyleType = GEStyling.COLOR_TYPE;
				parms.MultiSelect = true;
				parms.HiddenFilterLexem = hiddenFilter;
				menu.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));
			}
			if (menu.GetCommand("Неподтвержденные") == null) {
				hiddenFilter = new Criteria();
				// State choice 0 plus an organisation criterion built with the extra true flag;
				// AddUnacceptedCommands later requires a non-null organisation for state 0 as
				// well.
				hiddenFilter.Add(new Criterion(IPRA_MAIN.sichState, new ChoiceOperand(0, IPRA_MAIN._Entity, "State")));
				hiddenFilter.Add(new Criterion(IPRA_MAIN.sipOrganization, new ConstOperand(null), true));
				if (filter != null) hiddenFilter.Add(filter);

				parms = new StandardListFormParameters();
				parms.Caption = "Неподтвержденные";
				parms.Entity = IPRA_MAIN._Entity;
				parms.Context = IpraUnacceptedCtx;
				parms.MultiSelect = true;
				parms.StyleType = GEStyling.COLOR_TYPE;
				parms.HiddenFilterLexem = hiddenFilter;
				menu.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));
			}
			// The lists below are added only when the admin module is loaded.
			if (orgFilterUsed) {
				hiddenFilter = new Criteria();
				// Organisation null OR State choice 2, and this whole OR group is then ANDed with
				// filter.
				Criteria critIor = new Criteria(ConditionType.Or);
				critIor.Add(new Criterion(IPRA_MAIN.sipOrganization, new ConstOperand(null)));
				critIor.Add(new Criterion(IPRA_MAIN.sichState, new ChoiceOperand(2, IPRA_MAIN._Entity, "State")));
				hiddenFilter.Add(critIor);
				if (filter != null) hiddenFilter.Add(filter);

				parms = new StandardListFormParameters();
				parms.Caption = "Нераспределенные";
				parms.Entity = IPRA_MAIN._Entity;
				parms.Context = "IpraForAllocationCtx";
				parms.StyleType = GEStyling.COLOR_TYPE;
				parms.MultiSelect = true;
				parms.HiddenFilterLexem = hiddenFilter;
				menu.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));

				parms = new StandardListFormParameters();
				parms.Caption = "Правила установки организации прикрепления";
				parms.Entity = IPRA_PARSE_LPU_RULE._Entity;
				parms.MultiSelect = true;

				// With an OIV set, rules are limited to those whose organisation's department has
				// that OIV or none; without it the rule list is unfiltered.
				if (LocalConfiguration.OIV != null) {
					critIor = new Criteria(ConditionType.Or);
					critIor.Add(new Criterion(new Path(IPRA_PARSE_LPU_RULE.sipOrganization, IPRA_ORGANIZATION.sipDepartment, DEPARTMENT.sipIpraPrgOiv), new BaseObjectOperand(LocalConfiguration.OIV)));
					critIor.Add(new Criterion(new Path(IPRA_PARSE_LPU_RULE.sipOrganization, IPRA_ORGANIZATION.sipDepartment, DEPARTMENT.sipIpraPrgOiv), new ConstOperand(null)));
					parms.HiddenFilterLexem = critIor;
				}
				menu.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));

				// The folder settings list is added only when the supervisor module is also
				// loaded.
				if (SupervisorClientModule.IsLoaded) {
					parms = new StandardListFormParameters();
					parms.Caption = "Настройка папок ИПРА";
					parms.Entity = IPRA_FOLDERS_SETTING._Entity;
					parms.MultiSelect = true;
					menu.AddToMenu(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parms)));
				}

			}


		}

		/// <summary>
		/// Adds to the base keys: the seven custom processes and an open-form key for each entity
		/// that GetObjectForm can build; an entity missing here will not be routed to Prepare for
		/// opening.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> result = base.GetProcessKeys();
			result.Add(new ProcessKey(IpraResultLpuCancelProcess, IPRA_MAIN._Entity));
			result.Add(new ProcessKey(IpraResultLpuAcceptProcess, IPRA_MAIN._Entity));
			result.Add(new ProcessKey(CreateIpraPrgProcess, IPRA_MAIN._Entity));
			result.Add(new ProcessKey(OpenIpraMainProcess, IPRA_PRG._Entity));
			result.Add(new ProcessKey(IpraPrgSubmitProcess, IPRA_PRG._Entity));
			result.Add(new ProcessKey(IpraPrgAcceptProcess, IPRA_PRG._Entity));
			result.Add(new ProcessKey(IpraPrgDeclineProcess, IPRA_PRG._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_BURO._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_DIC_REHAB_EVENT_TYPE._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_MAIN._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_MED_SECTIONS._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_PERSON._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_REQUIRED_HELP._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_ORGANIZATION._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, DEPARTMENT._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_PROF_SECTIONS._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_PSYCHO_PEDAGOG_SECTIONS._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_SOC_SECTIONS._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_FIZKULT_SECTIONS._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_PRG._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_PRG_RHB._Entity));
			result.Add(new ProcessKey(OpenFormProcess.Name, IPRA_RHB_DIC._Entity));
			return result;
		}

		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Each handled branch clears SendOnServer, so the process finishes on the client; an
		/// unmatched name leaves the process unchanged.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput) {
			var processName = process.Name;
			switch (processName) {
				case OpenIpraMainProcess:
					// Only MSEID is fetched, and it is then used as the key of the IPRA_MAIN
					// instance whose form is opened.
					IPRA_PRG prg = (IPRA_PRG)process.Object;
					prg.FetchAttributes = new PathsCollection(IPRA_PRG.siaMSEID);
					prg.Fetch();
					process.Add(OpenFormProcess.Create(BaseObject.GetInstance("AKUZ.IPRA_MAIN", prg.MSEID.Value)));
					process.SendOnServer = false;
					break;
				case CreateIpraPrgProcess:
					CreateIpraPrg(process, processOutput);
					break;
				case IpraResultLpuCancelProcess:
				case IpraResultLpuAcceptProcess:
					ProcessIpraResult(this, process, processOutput);
					break;
				case IpraPrgSubmitProcess:
				case IpraPrgAcceptProcess:
				case IpraPrgDeclineProcess:
					ProcessPrgStateChange(this, process, processOutput);
					break;
				case OpenFormProcess.Name:
					string contextStr = (string)process.GetParameter("Context");
					IForm form = null;
					bool ipraPrgformEdit = false;
					// GetObjectForm sets ipraPrgformEdit by ref for some entities only, which is
					// why it starts as false.
					BaseObject obj = (BaseObject)process.Object;
					form = GetObjectForm(obj.Description.Name, ref ipraPrgformEdit, ConfirmationEnabled);
					if (form != null) {
						form.Data = obj;
						form.SchemaComponent = this;
						((BaseForm)(BaseDataForm)form).ForceReadOnly = !obj.IsNew && !ipraPrgformEdit;
						process.Add(OpenFormProcess.Create(form));
					}

					// Reached even when no form matched, so an unknown entity simply opens
					// nothing.
					process.SendOnServer = false;
					break;

			}

		}

		#region ICommandsProvider Members

		/// <summary>
		/// IPRA_MAIN goes to both adders, and each one acts only in its own context, so at most one
		/// of them adds anything.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
			switch (bo.DataName) {
				case IPRA_PRG._Entity:
					AddPrgCommands(collection, bo, context, requestType);
					break;
				case IPRA_MAIN._Entity:
					AddAcceptedCommands(collection, bo, context, requestType);
					AddUnacceptedCommands(collection, bo, context, requestType);
					break;

			}
		}

		#endregion



		/// <summary>
		/// Clears the Owner value, loads the parent record with its person data in a single fetch,
		/// copies those values into a new unsaved IPRA_PRG, and opens it in the new-record context.
		/// </summary>
		internal static void CreateIpraPrg(Process process, ProcessOutput processOutput) {
			process.SetDataValue("Owner", null);
			process.SendOnServer = false;
			// Any object that is not an IPRA_MAIN results in no form being opened.
			IPRA_MAIN ipra = process.Object as IPRA_MAIN;
			if (ipra != null) {

				ipra.FetchAttributes = new PathsCollection { IPRA_MAIN.siaProtocolNum, IPRA_MAIN.siaProtocolDate, IPRA_MAIN.siaNumber, IPRA_MAIN.sipIpraPrgOiv,
					new Path(IPRA_MAIN.sipIpraPerson, IPRA_PERSON.siaLastName), new Path(IPRA_MAIN.sipIpraPerson, IPRA_PERSON.siaFirstName), new Path(IPRA_MAIN.sipIpraPerson, IPRA_PERSON.siaSecondName), new Path(IPRA_MAIN.sipIpraPerson, IPRA_PERSON.siaBirthDate), new Path(IPRA_MAIN.sipIpraPerson, IPRA_PERSON.sipSNILS), new Path(IPRA_MAIN.sipIpraPerson, IPRA_PERSON.sichIsMale) };
				ipra.Fetch();
				IPRA_PRG prg = (IPRA_PRG)BaseObject.GetInstance("AKUZ.IPRA_PRG", true);
				prg.MSEID.Value = ipra.IpraMainID.Value;
				prg.DOCNUM.Value = ipra.ProtocolNum.Value;
				prg.DOCDT.Value = ipra.ProtocolDate.Value;
				prg.PRGNUM.Value = ipra.Number.Value;
				prg.OIVID = ipra.IpraPrgOiv;
				if (LocalConfiguration.DefaultRegion != null) prg.NREG = LocalConfiguration.DefaultRegion.IpraPrgReg;
				prg.LNAME.Value = ipra.IpraPerson.LastName.Value;
				prg.FNAME.Value = ipra.IpraPerson.FirstName.Value;
				prg.SNAME.Value = ipra.IpraPerson.SecondName.Value;
				// Birth date is copied only when present, which leaves BDATE unset rather than
				// assigning a null value.
				if (!ipra.IpraPerson.BirthDate.IsNull) prg.BDATE.Value = ipra.IpraPerson.BirthDate.Value;
				prg.SNILS = ipra.IpraPerson.SNILS;
				// Gender mapping: IsMale 1 gives GNDR 1, 0 gives GNDR 2; any other value leaves
				// GNDR unset.
				if (!ipra.IpraPerson.IsMale.IsNull) {
					switch (ipra.IpraPerson.IsMale.Value) {
						case 0: prg.GNDR.Value = 2; break;
						case 1: prg.GNDR.Value = 1; break;
					}
				}

				process.Add(OpenFormProcess.Create(prg, false, IpraNewCtx));
			}

		}

		

		/// <summary>
		/// Cancel writes state 2 and accept writes state 1 into a new history row for each selected
		/// record, all saved as one group.
		/// </summary>
		internal static void ProcessIpraResult(ISchemaComponent schemaComponent, Process process, ProcessOutput processOutput) {
			process.SendOnServer = false;
			int ipraResult = 2;

			if (process.Name == IpraResultLpuAcceptProcess) ipraResult = 1;

			// The head process holds the id list, so only the first process in a multi-row run
			// does the work. Example: three selected rows produce three processes; the first
			// collects all three keys and saves three history rows, and the other two find the
			// list and return.
			LexemList ipraObjectsFilter = process.GetHeadProcess().GetParameterValue("IpraObjectsFilter") as LexemList;
			if (ipraObjectsFilter != null) return;
			ipraObjectsFilter = new LexemList();
			process.GetHeadProcess().SetParameterValue("IpraObjectsFilter", ipraObjectsFilter);

			// Inside a group, every sibling's primary key is gathered; outside a group, only this
			// process's object is used.
			if (process.ParentProcess != null && process.ParentProcess.Name == GroupProcess.Name) {
				foreach (Process pp in (IEnumerable)process.ParentProcess) {
					BaseObject data = pp.Object as BaseObject;
					if (data != null) {
						ipraObjectsFilter.Add(new ConstOperand(data.PrimaryKey));
					}
				}
			}
			else {
				ipraObjectsFilter.Add(new ConstOperand(((BaseObject)process.Object).PrimaryKey));
			}

			// Reloads the selected records with their current Organization, which createHistory
			// copies into each row.
			QueryResult q = new Query(IPRA_MAIN._Entity, new Criterion(IPRA_MAIN.siaIpraMainID, ipraObjectsFilter, CriterionOperator.In)) {ReturnAttributes = new PathsCollection(IPRA_MAIN.sipOrganization)}.Run();

			if (q != null && q.Count > 0) {

				string cause = null;
				// Only cancel asks for a cause. A null result from the input form ends with
				// nothing saved, and empty text is stored as a null cause.
				if (ipraResult == 2) {
					cause = OpenFormProcess.Run(new TextInputForm() { SchemaComponent = schemaComponent }, true) as string;
					if (cause == null) return;
					if (cause == string.Empty) cause = null;

				}
				List<Process> localProcesses = new List<Process>();
				foreach (IPRA_MAIN ipra in q) {
					var iph = createHistory(ipra, ipraResult, cause);
					localProcesses.Add(SaveProcess.Create(iph));
				}
				GroupProcess.Run(localProcesses);

			}
		}

		/// <summary>
		/// Submit keeps the default state 0, accept uses 1, and decline uses 2 and needs a cause.
		/// Here an empty cause aborts as well, unlike in ProcessIpraResult. The history save is
		/// added as a child of this process instead of being run at once.
		/// </summary>
		internal static void ProcessPrgStateChange(ISchemaComponent schemaComponent, Process process, ProcessOutput processOutput) {
			process.SendOnServer = false;
			int state = 0;
			string cause = null;

			switch (process.Name) {
				case IpraPrgAcceptProcess:
					state = 1;
					break;
				case IpraPrgDeclineProcess:
					state = 2;
					cause = OpenFormProcess.Run(new TextInputForm() { SchemaComponent = schemaComponent }, true) as string;
					if (String.IsNullOrEmpty(cause)) return;
					break;
			}

			IPRA_PRG_HISTORY ipraPrgHistory = createPrgHistory((IPRA_PRG)process.Object, state, cause);
			process.Add(SaveProcess.Create(ipraPrgHistory));
		}
		/// <summary>
		/// Returns a new form for a known entity name and null otherwise. It writes editable only
		/// for organisation, department, extract and rehab entities, so other entities keep the
		/// caller's value.
		/// </summary>
		internal static IForm GetObjectForm(string descName, ref bool editable, bool ConfirmationEnabled = false) {
			switch (descName) {
				case IPRA_BURO._Entity:
					return new IpraBuroForm();
				case IPRA_DIC_REHAB_EVENT_TYPE._Entity:
					return new IpraDicRehabEventTypeForm();
				case IPRA_MAIN._Entity:
					return new IpraMainForm();
				case IPRA_MED_SECTIONS._Entity:
					return new IpraMedSectionsForm();
				case IPRA_PERSON._Entity:
					return new IpraPersonForm();
				case IPRA_REQUIRED_HELP._Entity:
					return new IpraRequiredHelpForm();
				case IPRA_ORGANIZATION._Entity:
					// Organisation and department forms are editable only while the administration
					// module is loaded.
					editable = AdministrationClientModule.IsLoaded();
					return new OrganizationForm();
				case DEPARTMENT._Entity:
					editable = AdministrationClientModule.IsLoaded();
					return new DepartmentForm();
				case IPRA_PROF_SECTIONS._Entity:
					return new IpraProfSectionsForm();
				case IPRA_PSYCHO_PEDAGOG_SECTIONS._Entity:
					return new IpraPsychoPedagogSectionsForm();
				case IPRA_SOC_SECTIONS._Entity:
					return new IpraSocSectionsForm();
				case IPRA_FIZKULT_SECTIONS._Entity:
					return new IpraFizkultSectionsForm();
				case IPRA_PRG._Entity:
					editable = true;
					return new IpraPrgForm(ConfirmationEnabled);
				case IPRA_PRG_RHB._Entity:
					editable = true;
					return new IpraPrgRhbForm();
				case IPRA_RHB_DIC._Entity:
					editable = true;
					return new IpraRhbDicForm();

			}
			return null;
		}

		/// <summary>
		/// The open-parent command appears only in the main extract list. With confirmation on,
		/// admin users or clinic-expert substitutes get Accept everywhere except the main list, and
		/// Decline everywhere except the declined list.
		/// </summary>
		internal static void AddPrgCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
			if (context == IpraResultCtx) {
				if (collection.GetCommand(OpenIpraMainDesc) == null) {
					collection.AddToMenu(ProcessCommand.CreateForObject(OpenIpraMainDesc, OpenIpraMainProcess));
				}
			}

			if (ConfirmationEnabled) {
				if (IpraAdminClientModule.IsLoaded() || IsClinicExpertSubstitute) {
					if (context != IpraResultCtx) {
						collection.AddToMenu(ProcessCommand.CreateForObject(AcceptIpraPrgDesc, IpraPrgAcceptProcess));
					}

					if (context != IpraResultDclndCtx) {
						collection.AddToMenu(ProcessCommand.CreateForObject(DeclineIpraPrgDesc, IpraPrgDeclineProcess));
					}
				}
			}
		}

		/// <summary>
		/// Acts only in the new-records context. A request of type All adds the commands without
		/// checking the row; otherwise the row needs an organisation and State 1.
		/// </summary>
		internal static void AddAcceptedCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {

			if (context == IpraNewCtx) {
				IPRA_MAIN cr = (IPRA_MAIN)bo;
				if (requestType == CommandsRequestType.All || (cr.Organization != null && cr.State.Value == 1)) {

					// Both commands depend on the cancel caption being absent, so if cancel
					// already exists the create command is not added either.
					if (collection.GetCommand(IpraResultLpuCancelDesc) == null) {
						collection.AddToMenu(ProcessCommand.CreateForObject(IpraResultLpuCancelDesc, IpraResultLpuCancelProcess));
						collection.AddToMenu(ProcessCommand.CreateForObject(CreateIpraPrgDesc, CreateIpraPrgProcess));
					}

				}
			}
		}
		/// <summary>
		/// Same pattern for the unconfirmed context with State 0, except that cancel and accept are
		/// each checked for duplicates on their own.
		/// </summary>
		internal static void AddUnacceptedCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {

			if (context == IpraUnacceptedCtx) {
				IPRA_MAIN cr = (IPRA_MAIN)bo;

				if (requestType == CommandsRequestType.All || (cr.Organization != null && cr.State.Value == 0)) {
					if (collection.GetCommand(IpraResultLpuCancelDesc) == null) {
						collection.AddToMenu(ProcessCommand.CreateForObject(IpraResultLpuCancelDesc, IpraResultLpuCancelProcess));
					}
					if (collection.GetCommand(IpraResultLpuAcceptDesc) == null) {
						collection.AddToMenu(ProcessCommand.CreateForObject(IpraResultLpuAcceptDesc, IpraResultLpuAcceptProcess));
					}
				}
			}
		}


		/// <summary>
		/// Limits records to the step's current organisation and, when an OIV is configured, to
		/// records whose OIV is empty or equal to it.
		/// </summary>
		static Criteria createCriteria() {
			Criteria filter = new Criteria();
			filter.Add(new Criterion(new Path(IPRA_MAIN.sipOrganization, IPRA_ORGANIZATION.siaOrganizationID), new ParamHolderParam(ParametersHolder.StepCurrentOrganization)));


			if (LocalConfiguration.OIV != null) {
				Criteria sub = new Criteria(ConditionType.Or);
				sub.Add(new Criterion(IPRA_MAIN.sipIpraPrgOiv, new ConstOperand(null)));
				sub.Add(new Criterion(IPRA_MAIN.sipIpraPrgOiv, new BaseObjectOperand(LocalConfiguration.OIV)));
				filter.Add(sub);
			}
			return filter;
		}

		/// <summary>
		/// Appends the row to the record's history collection, so it is saved through that record.
		/// StateText is the State choice caption for the index, and the record's organisation is
		/// copied onto the row.
		/// </summary>
		static IPRA_MAIN_HISTORY createHistory(IPRA_MAIN ipra, int state, string cause) {
			IPRA_MAIN_HISTORY ipraMainHistory = (IPRA_MAIN_HISTORY)ipra.IpraMainHistorys.AddNewChild();
			ipraMainHistory.StateIndex.Value = state;
			ipraMainHistory.ChangeCause.Value = cause;
			ipraMainHistory.StateText.Value = ipra.State.Description.GetString(state);
			ipraMainHistory.Organization = ipra.Organization;
			return ipraMainHistory;
		}

		/// <summary>
		/// Same pattern for extracts, using the ConfirmationStatus caption and recording the
		/// current user and that user's organisation.
		/// </summary>
		static IPRA_PRG_HISTORY createPrgHistory(IPRA_PRG prg, int state, string cause) {
			IPRA_PRG_HISTORY ipraPrgHistory = (IPRA_PRG_HISTORY)prg.IpraPrgHistorys.AddNewChild();
			ipraPrgHistory.StateIndex.Value = state;
			ipraPrgHistory.ChangeCause.Value = cause;
			ipraPrgHistory.StateText.Value = prg.ConfirmationStatus.Description.GetString(state);
			ipraPrgHistory.Users = LocalConfiguration.CurrentUser;
			ipraPrgHistory.Organization = LocalConfiguration.CurrentUser.Organization;
			return ipraPrgHistory;
		}

	}
}
