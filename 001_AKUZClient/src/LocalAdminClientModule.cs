/*
 * Builds the administrator part of the client: it adds menu and list commands for service tools,
 * dictionaries, templates and stationary entries, and handles the processes those commands start.
 * InitializeModule registers the commands, and most list commands are filtered to
 * LocalConfiguration.LpuMain. GetProcessKeys and GetNotifyKeys declare which process names, or
 * process and entity pairs, reach Prepare and Notify. Prepare switches on process.Name to open
 * forms, run a stored procedure, delete or deactivate objects, and in most branches sets
 * SendOnServer to false. DefineCommands and Notify react to the "UniteObjects", "DeleteObjects"
 * and "AdminFrequencyDictionaryContext" contexts that InitializeModule puts on its list commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.UI.Common;
using PriteTra.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Client.Resources;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Common.DocTools;
using PriteTra.Description;
using AKUZ.Common;
using PriteTra.Expression.Sql;
using PriteTra.Client.DefaultModule;

namespace AKUZ.Client {
	class LocalAdminClientModule : ClientModuleBase, ICommandsProvider {
		/// <summary>
		/// Key identifies this module; IsLoaded asks ClientModulesProcessor whether a module with
		/// this key is loaded.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "LocalAdminClientModule");
		internal static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }

		/// <summary>
		/// Static flag that InitializeModule sets to true when the "TimeAutoGeneration" feature is
		/// present; nothing in this class resets it to false.
		/// </summary>
		internal static bool TimeAutoGeneration = false;

		/// <summary>
		/// Only the presence of a key in features matters: a feature counts as on when its value is
		/// non-null, whatever that value is.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, Hashtable features) {
			CommandCollection menu = commands.GetCollectionForMenu("Модуль Администратора/Сервис");
			menu.AddToMenu(new ProcessCommand("Анализатор пакетов Rabbit", "AnalisRabbit", ProcessCommandPurpose.Other));
			menu.AddToMenu(new ProcessCommand("Перегенерация справочника назначений", "RegenerateAppointmentHolder"));
			menu.AddToMenu(new ProcessCommand("Очистить отмененные назначения за определенный период", "ClearCancelledDestinations"));

			// MultiSelect lets several cards be chosen at once, and the "UniteObjects" context is
			// what DefineCommands checks before it adds the merge command.
			StandardListFormParameters par = new StandardListFormParameters { Caption = "Объединение амбулаторных карт", Entity = AMBULANCE_CARD._Entity, Context = "UniteObjects", MultiSelect = true };
			// The hidden filter keeps only cards whose card LPU equals LocalConfiguration.LpuMain.
			par.HiddenFilterLexem = new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain));
			menu.AddToMenu(ProcessCommand.CreateOpenListCommand(par));

			if (features["UnitePatients"] != null){
				par = new StandardListFormParameters { Caption = "Объединение пациентов", Entity = PATIENT._Entity, Context = "UniteObjects", MultiSelect = true };
				menu.AddToMenu(ProcessCommand.CreateOpenListCommand(par));
			}

			if (features["TimeAutoGeneration"] != null) {
				TimeAutoGeneration = true;
			}

			// Sets a static flag on another module; this happens on every call, whatever the
			// features are.
			VCLib.Client.TemplateFieldsClientModule.LocalAdminClientModuleOn = true;

			par = new StandardListFormParameters { Caption = "Данные о смерти", Entity = DEATH_INFO._Entity };
			menu.AddToMenu(ProcessCommand.CreateOpenListCommand(par));

            CommandCollection adminCommands = commands.GetCollection("Модуль Администратора/Администрирование");
			par = new StandardListFormParameters { Caption = "Службы управления электронной очередью", Entity = INDICATOR_PANEL_CONTROLLER._Entity, Context = "indicator_panel", StyleType = "COLOR_TYPE", MultiSelect = false };
			// Without the supervisor module, controllers are limited to those whose branch's LPU
			// id equals the "CURRENT_LPU_MAIN" parameter; with it loaded, no hidden filter is set.
			if (!SupervisorClientModule.IsLoaded) {
				par.HiddenFilterLexem =
					new Criterion(new Path(INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID)
					, new ParamHolderParam(new StepString("CURRENT_LPU_MAIN")));
			}
			adminCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));
            
			CommandCollection pattern = adminCommands.GetCollection("Шаблоны");
			pattern.AddToMenu(new ProcessCommand("Управление шаблонами", ProcessNames.ShablonAdminProcess));
			par = new StandardListFormParameters { Caption = "Предустановленные шаблоны", Entity = EXAMINATION_TEMPLATE_TYPE._Entity, HiddenFilterLexem = new Criterion(new Path(EXAMINATION_TEMPLATE_TYPE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)), MultiSelect = false };
			pattern.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));

			CommandCollection dictionaries = commands.GetCollection("Справочники");
			par = new StandardListFormParameters { Caption = "Справочник условий введения назначения", Entity = SUBMISSION_CONDITION_DESTINATION._Entity, MultiSelect = false };
			// The command is built from par here, and HiddenFilterLexem is set on that same par
			// object afterwards.
			var cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par));
			par.HiddenFilterLexem = new Criterion(SUBMISSION_CONDITION_DESTINATION.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
			dictionaries.Add(cmd);

			par = new StandardListFormParameters { Caption = "Справочник периодичности назначений", Entity = APPOINTMENTS_FREQUENCY_DICTIONARY._Entity, MultiSelect = true, Context = "AdminFrequencyDictionaryContext" };
			cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par));
			// This filter reaches LpuMain through the owning user's branch, and the command goes
			// into the administration collection, not into the dictionaries.
			par.HiddenFilterLexem = new Criterion(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.sipUsers, USERS.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
			adminCommands.Add(cmd);

			// Unlike the lists above, preset filters get a PreferedFilterLexem rather than a
			// HiddenFilterLexem.
			par = new StandardListFormParameters { Caption = "Предустановленные фильтры", Entity = PRESET_FILTER._Entity, MultiSelect = true, PreferedFilterLexem = new Criterion(new Path(PRESET_FILTER.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain))};
			dictionaries.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));

			par = new StandardListFormParameters { Caption = "Справочник лексем для постановки на контроль беременных", Entity = MONITORED_PREGNANT_RECORDS_LEXEM._Entity, MultiSelect = true };
			dictionaries.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));

			CommandCollection stationary = commands.GetCollection("Стационар");
			par = new StandardListFormParameters { Caption = "Справочник мероприятий оперативного вмешательства", Entity = OSE_DICTIONARY._Entity, MultiSelect = true };
			// Without the supervisor module, the preferred filter is one OR group inside an outer
			// Criteria: an entry matches if it has no division, or if its division's branch
			// belongs to LpuMain.
			if (!SupervisorClientModule.IsLoaded)
			{
				Criteria p = new Criteria();
				Criteria p1 = new Criteria(ConditionType.Or);
				p1.Add( new Criterion(OSE_DICTIONARY.sipDivision, new ConstOperand(null)));
				p1.Add(new Criterion(new Path(OSE_DICTIONARY.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
				p.Add(p1);
				par.PreferedFilterLexem = p;
			}
			stationary.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));
            par = new StandardListFormParameters { Caption = "Справочник препаратов для наркоза", Entity = DICTIONARY_ANAESTHESIA_DRUG._Entity, MultiSelect = true };
            par.PreferedFilterLexem = new Criterion(DICTIONARY_ANAESTHESIA_DRUG.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
            stationary.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));

            // Gets the same "Справочники" path as dictionaries above, under a second variable.
            CommandCollection examinationTypesCommands = commands.GetCollection("Справочники");
            par = new StandardListFormParameters { Caption = "Справочник типов медицинского осмотра", Entity = MEDICAL_EXAMINATION_TYPES._Entity, MultiSelect = true };
            par.PreferedFilterLexem = new Criterion(MEDICAL_EXAMINATION_TYPES.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
            examinationTypesCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(par)));
        }

		/// <summary>
		/// Adds the two open-form keys for which Notify creates forms; keep this list in step with
		/// the checks in Notify.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys() {
			List<ProcessKey> p = base.GetNotifyKeys();
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", APPOINTMENTS_FREQUENCY_DICTIONARY._Entity));
			return p;
		}

		/// <summary>
		/// Each key added here sends the matching process to Prepare, so each name or entity needs
		/// a case in Prepare's switch. The device schedule entities are registered here even though
		/// InitializeModule adds no menu commands for them.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> p = base.GetProcessKeys();
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            p.Add(new ProcessKey("COMMAND_OPEN_FORM", MEDICAL_EXAMINATION_TYPES._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", SUBMISSION_CONDITION_DESTINATION._Entity));
			p.Add(new ProcessKey("AnalisRabbit"));
			p.Add(new ProcessKey("ClearCancelledDestinations"));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", OSE_DICTIONARY._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", DICTIONARY_ANAESTHESIA_DRUG._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", EXAMINATION_TEMPLATE_TYPE._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", EXAMINATION_TEMPLATE._Entity));
            p.Add(new ProcessKey("COMMAND_OPEN_FORM", PRESET_FILTER._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", PRESET_FILTER_LINK_ENTITY._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", MONITORED_PREGNANT_RECORDS_LEXEM._Entity));
            p.Add(new ProcessKey(ProcessNames.ShablonAdminProcess));
			p.Add(new ProcessKey("RegenerateAppointmentHolder"));
            p.Add(new ProcessKey("UniteObjectsProcess"));
            p.Add(new ProcessKey(ProcessNames.DeleteRouteToDiagnostics));
            p.Add(new ProcessKey("COMMAND_OPEN_FORM", APPOINTMENTS_FREQUENCY_DICTIONARY._Entity));
            p.Add(new ProcessKey(ProcessNames.DeactivateAdminAppointmentProcess, APPOINTMENTS_FREQUENCY_DICTIONARY._Entity));

			p.Add(new ProcessKey("COMMAND_OPEN_FORM", DEVICE_SCHEDULE_ELEMENT._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", MEDICAL_SERVICE_PRG_DEVICE_LINK._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", DEVICE_SCHEDULE._Entity));
			p.Add(new ProcessKey("COMMAND_OPEN_FORM", DEVICE_SCHEDULE_LIST._Entity));

			return p;
		}

		/// <summary>
		/// Dispatches on process name; a name with no case below is left unchanged.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput) {
			switch (process.Name) {
				case "AnalisRabbit":
					RabbitAnaliserForm rabbitForm = new RabbitAnaliserForm();
					rabbitForm.SchemaComponent = this;
					// The Rabbit analyser form is added as a modal sub-process of the current
					// process, not run on the spot.
					process.Add(OpenFormProcess.Create(rabbitForm, true));
					// не сервер
					process.SendOnServer = false;
					break;
				case "ClearCancelledDestinations":
                    SelectDateForm sdform = new SelectDateForm() { SchemaComponent = this };
					process.SendOnServer = false;
					// Runs the date dialog modally; the chosen date is read afterwards from the
					// label's Tag.
					OpenFormProcess.Run(sdform, true);
					object resulttagobj = sdform.SelectDaylabel.Tag;
					// If the Tag does not hold a DateTime, nothing is deleted and no message is
					// shown.
					if (resulttagobj is DateTime) {
						DateTime dateToDelete = (DateTime)resulttagobj;
						Hashtable dictPars = new Hashtable();
						dictPars["@DateToDelete"] = dateToDelete;
						process.SendOnServer = false;
						// Passes the date as @DateToDelete to sp_DeleteCancelledDestinations and
						// runs it before the confirmation message appears.
						ExecStoredProcedureProcess.Create("sp_DeleteCancelledDestinations", dictPars).Run();
						MessageBox.Show("Данные удалены");
					}
					break;
    			case "UniteObjectsProcess":
				    UniteObjects.Process(process, processOutput);
					break;
				case "COMMAND_OPEN_FORM":
					// A direct cast, so an object that is not a BaseObject throws
					// InvalidCastException.
					BaseObject bo = (BaseObject)process.Object;
					IForm _form = null;
					process.GetParameter("Context");
					// ForceModal defaults to false when the parameter is missing or is not a bool.
					bool isModal = ((process.GetParameter("ForceModal") as bool?) ?? false);
					// Dictionary and template forms are always modal. The preset filter, pregnancy
					// lexem and device forms keep the ForceModal value. Any other entity gets no
					// form.
					switch (bo.Description.Name) {
                        case MEDICAL_EXAMINATION_TYPES._Entity:
                            _form = new MedicalExaminationTypesForm();
                            isModal = true;
                            break;
						case SUBMISSION_CONDITION_DESTINATION._Entity:
							_form = new SubmissionConditionDestinationForm();
							isModal = true;
							break;
						case OSE_DICTIONARY._Entity:
                            _form = new DicOperationStageEventForm();
                            isModal = true;
							break;
						case DICTIONARY_ANAESTHESIA_DRUG._Entity:
                            _form = new DictionaryAnaesthesiaDrugForm();
                            isModal = true;
							break;
						case EXAMINATION_TEMPLATE_TYPE._Entity:
							_form = new ExaminationTemplateTypeForm();
							isModal = true;
							break;
						case EXAMINATION_TEMPLATE._Entity:
							_form = new ExaminationTemplateForm();
							isModal = true;
							break;
						case PRESET_FILTER._Entity:
							_form = new PresetFilterForm();
							break;
						case PRESET_FILTER_LINK_ENTITY._Entity:
							// The link form receives the "EntitiesList" parameter, which is null
							// when it is missing or is not a List<string>.
							_form = new PresetFilterLinkEntityForm(process.GetParameterValue("EntitiesList") as List<string>);
							break;
						case MONITORED_PREGNANT_RECORDS_LEXEM._Entity:
							_form = new MonitoredPregnantRecordsLexemForm();
							break;
						case MEDICAL_SERVICE_PRG_DEVICE_LINK._Entity:
							_form = new MedicalServicePrgDeviceLinkForm();
							break;
						case DEVICE_SCHEDULE_LIST._Entity:
							_form = new DeviceScheduleListForm();
							break;
						case DEVICE_SCHEDULE_ELEMENT._Entity:
							_form = new DeviceScheduleElementForm();
							break;
						case DEVICE_SCHEDULE._Entity:
							_form = new DeviceScheduleForm();
							break;
					}
					if (_form != null) {
						_form.Data = bo;
						_form.SchemaComponent = this;
						process.Add(OpenFormProcess.Create(_form, isModal));
                    }
					// Set on every COMMAND_OPEN_FORM, including when no form matched.
					process.SendOnServer = false;
					break;
				case ProcessNames.DeleteRouteToDiagnostics:
					process.SendOnServer = false;
					// On "No", nothing is deleted and nothing is notified.
					if(MessageBox.Show("Вы действительно хотите удалить выделенный объект?", "Подтверждение удаления объекта", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The actual deletion of the selected object goes through the generic
						// DeleteObjectsFromClient process.
						Process ActPassport = new Process(ProcessNames.DeleteObjectsFromClient, process.Object);
						ActPassport.Run();

						// The lines below build a change notice of kind KERNEL_DELETE for the
						// ROUTE_TO_DIAGNOSTICS entity. Its only key value is a newly generated
						// Guid, stored in KernelObjects under the primary key owner's name, and it
						// is broadcast with NotifyObjectsChangedProcess.
						IValueAttributeDescription primaryKey = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(ROUTE_TO_DIAGNOSTICS._Entity).PrimaryKey;

						KernelObject obj = new KernelObject(primaryKey);
						obj.Add(Guid.NewGuid());

						KernelObjects objs = new KernelObjects();
						objs.Add(primaryKey.Owner.Name, obj);

						KernelProcess KernelProcess = new KernelProcess();
						KernelProcess.Add(BaseObjectProcess.KERNEL_DELETE, objs);
						NotifyObjectsChangedProcess.Create(KernelProcess).Run();
					}
					break;
				case "ShablonAdminProcess":
				// Both process names open the same template reconnect form modally.
				case "TemplateExaminaionAdminProcess":
					process.SendOnServer = false;
					TemplateReconnectForm form = new TemplateReconnectForm();
					form.SchemaComponent = this;
					OpenFormProcess.Run(form, true);
					break;
				case "RegenerateAppointmentHolder":
					process.SendOnServer = false;
					// Asks the GetCachedAppointments process to rebuild the cache for LpuMain's
					// code by passing Regenerate = true.
					Process p = new Process("GetCachedAppointments", LocalConfiguration.LpuMain.Code.Value);
					p.SetParameterValue("Regenerate", true);
					p.Run();
					break;
				case ProcessNames.DeactivateAdminAppointmentProcess:
					process.SendOnServer = false;
					// Deactivation clears Active and saves; the frequency entry is not deleted.
					APPOINTMENTS_FREQUENCY_DICTIONARY appointment = (APPOINTMENTS_FREQUENCY_DICTIONARY)process.Object;
					appointment.Active.Value = false;
					appointment.Save();
					break;
			}
		}

		/// <summary>
		/// Adds the "Объединить" command only for cards or patients shown in the "UniteObjects"
		/// context, which the merge list commands set.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
			if (context == "UniteObjects" && (bo is AMBULANCE_CARD || bo is PATIENT)) {
				collection.AddToAll(ProcessCommand.CreateForObject("Объединить", "UniteObjectsProcess"));
			}
			// For both route types the default "Удалить" is removed in every context, and it is
			// added back, bound to DeleteRouteToDiagnostics with the VCLib remove icon, only in
			// the "DeleteObjects" context.
			if (( bo is ROUTE_TO_DIAGNOSTICS || bo is INCOMING_ROUTE_TO_DIAGNOSTICS ) )
			{
				collection.RemoveByName("Удалить");
				if (context == "DeleteObjects")
				{
                    collection.AddToAll(ProcessCommand.CreateForObject("Удалить", ProcessNames.DeleteRouteToDiagnostics), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico");
				}
			}
		}


		/// <summary>
		/// Runs only after a COMMAND_OPEN_FORM for a BaseObject. It chooses the frequency form in
		/// the admin frequency context, or the ambulance card form in the merge context; in any
		/// other case no form opens, but SendOnServer is still cleared.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput) {
			if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject) {
				process.SendOnServer = false;
				IForm form = null;
				BaseObject bo = process.Object as BaseObject;
				string context = process.GetParameter("Context") as string;
				if (bo is APPOINTMENTS_FREQUENCY_DICTIONARY && context == "AdminFrequencyDictionaryContext") {
					form = new AppointmentsFrequencyDictionaryForm();
				} else if (context == "UniteObjects" && bo is AMBULANCE_CARD) {
					form = new AmbulanceCardForm();
				}
				if (form != null) {
					// Data and SchemaComponent are assigned only when the new form has no Data
					// yet.
					if (form.Data == null) {
						form.Data = bo;
						form.SchemaComponent = this;
					}
					// The form is opened through a nested COMMAND_OPEN_FORM process that carries
					// the form itself as its object.
					process.Add(new Process("COMMAND_OPEN_FORM", form));
				}
			}
		}
	}
}
