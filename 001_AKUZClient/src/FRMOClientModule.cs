/*
 * Builds the client-side menus, commands and forms for the FRMO_* entities. InitializeModule adds
 * two process commands under an administrator submenu. It also reads the oid linked to the local
 * main LPU record and, when a matching FRMO_mo exists, adds one open-form command for that record
 * plus a set of list commands, each filtered to that record. DefineCommands then adds custom
 * toolbar and object commands, but only for records opened in the "frmo" context. Prepare handles
 * two processes: "CreateNewRecord" builds a new record linked to the same FRMO_mo and opens it,
 * and "COMMAND_OPEN_FORM" maps an entity name to its form class. GetProcessKeys must list every
 * process name and entity that Prepare handles.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VCLib;
using VCLib.Common;
using VCLib.Client;

using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	#region Базовый класс модуля

	/// <summary>
	/// Базовый класс модуля ФРМО.
	/// </summary>
	internal class FRMOClientModule : ClientModuleBase, ICommandsProvider
	{
        /// <summary>
        /// Tags the forms and lists opened from this module. DefineCommands adds its commands only
        /// when the requested context equals this value, so the value set in InitializeModule and
        /// the value checked there must stay the same.
        /// </summary>
        public const string Context = "frmo";

		#region Init

        /// <summary>
        /// Identifies this module to ClientModulesProcessor. IsLoaded uses it, and DefineCommands
        /// checks IsLoaded on every call.
        /// </summary>
        static public ComponentKey Key = new ComponentKey("AKUZ", "FRMOClientModule");

		/// <summary>
		///  Инициализация модуля
		/// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {	
			// The administrator menu path. The "ФРМО" submenu created below is inserted here.
			CommandCollection admCollection = commands.GetCollectionForMenu("Модуль Администратора/Сервис");
			
			RootCommand transferCommand = new RootCommand("ФРМО");
			admCollection.AddToMenu(transferCommand);
			// admCollection is switched to the new submenu's children so that the two process
			// commands below land inside "ФРМО" rather than beside it.
			admCollection = transferCommand.Commands;
	
			// Prepare in this class has no branch for "FrmoLoad" or "SendChangesFRMO", and neither
			// name is among the keys GetProcessKeys adds.
			admCollection.AddToMenu(new ProcessCommand("Загрузка данных", "FrmoLoad"));
			admCollection.AddToMenu(new ProcessCommand("Выгрузка изменившихся данных","SendChangesFRMO"));
			// All reference-book commands built below go into this "Справочники/ФРМО" collection,
			// not into the administrator submenu.
			CommandCollection collection = commands.GetCollection("Справочники").GetCollection("ФРМО");			

			//Сведения по подразделениям и разделы, необходимые для формирования сведений
			String siaguid = LocalConfiguration.LpuMain.GetAttributeAsString(
				new Path(
					LPU_MAIN.sipEhrRusMdr308,
					EHR.Entities.EHR_RUS_MDR308.siaoid
				)
			);
			// siaguid is the oid reached through the main LPU record's sipEhrRusMdr308 link. When
			// it is null, the method stops here, so only the two administrator commands exist and
			// no reference lists appear.
			if (siaguid != null)
			{
				// Loads the FRMO_mo whose oid equals siaguid. If none is found the result is null
				// and again no reference commands are added.
				FRMO_mo mo = (FRMO_mo)PriteTra.Common.BaseObject.GetInstance("AKUZ.FRMO_mo", siaguid);
				if (mo != null)
				{
					// An open-form process for that single FRMO_mo record. It carries the "frmo"
					// Context, so DefineCommands adds this module's commands to the form it opens.
					Process miacProcess = OpenFormProcess.Create(mo);
					miacProcess.SetParameterValue("Context", Context);
					collection.Add(new ProcessCommand("Медицинская организация", miacProcess));
					admCollection = admCollection.GetCollection("Медицинская организация");
					// Each list below follows the same steps: set the context, caption and entity,
					// attach a hidden filter, allow multi-select, and add an open-list command.
					// The blocks differ only in caption, entity name and that entity's sipFrmoMo
					// path.
					StandardListFormParameters miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					miacParams.Caption = "Подразделения медицинской организации";
					miacParams.Entity = "AKUZ.FRMO_mo_depart";
					// The hidden filter matches rows whose sipFrmoMo link points to an FRMO_mo
					// with oid equal to siaguid. For example, if siaguid is "A", the departments
					// list shows only FRMO_mo_depart rows whose FrmoMo has oid "A".
					Criteria hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_mo_depart.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					// MultiSelect lets several rows be chosen at once in the list. Whether the
					// commands added by DefineCommands act on all of them is decided outside this
					// class.
					miacParams.MultiSelect = true;
					// The command receives a new StandardListFormParameters built from miacParams,
					// and miacParams is reassigned before the next list is configured.
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					// A new parameters object and a new Criteria are created for every list, so
					// one list's caption, entity or filter never carries over to the next.
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					miacParams.Caption = "Сведения о плановом объеме ТПГГ";
					miacParams.Entity = "AKUZ.FRMO_tpgg";
					// DefineCommands' type test has no FRMO_tpgg, and Prepare's CreateNewRecord
					// switch has no FRMO_tpgg case. Records in this list therefore get none of
					// this module's custom commands.
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_tpgg.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// FRMO_building is one of the entities that CreateNewRecord can create; the
					// new record's FrmoMo is set to the same FRMO_mo used in this filter.
					miacParams.Caption = "Лечебно-профилактические здания МО";
					miacParams.Entity = "AKUZ.FRMO_building";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_building.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// The entity name set here is the string Prepare later reads from slfp.Entity
					// to decide which record type to create, so the two spellings must match
					// exactly.
					miacParams.Caption = "Территориально-выделенные структурные подразделения";
					miacParams.Entity = "AKUZ.FRMO_territorialDepart";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_territorialDepart.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// Built exactly like the other lists; only the caption, the entity name and
					// the FRMO_airAmbulance.sipFrmoMo path change.
					miacParams.Caption = "Служба санитарной авиации";
					miacParams.Entity = "AKUZ.FRMO_airAmbulance";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_airAmbulance.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// The filter path starts from FRMO_mo_equipment.sipFrmoMo. Each block must use
					// its own entity's link field, or the filter would not match that entity's
					// rows.
					miacParams.Caption = "Медицинское оборудование";
					miacParams.Entity = "AKUZ.FRMO_mo_equipment";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_mo_equipment.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// For this list, the entity name, the DefineCommands type test and the
					// CreateNewRecord case all use FRMO_mobileDeparts.
					miacParams.Caption = "Передвижные подразделения";
					miacParams.Entity = "AKUZ.FRMO_mobileDeparts";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_mobileDeparts.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// Like the other lists, this one shows only rows tied to the FRMO_mo found
					// above.
					miacParams.Caption = "Домовые хозяйства";
					miacParams.Entity = "AKUZ.FRMO_mo_house_ground";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_mo_house_ground.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// FRMO_sites records created from this list get FrmoMo set in Prepare, so they
					// satisfy this same filter once saved.
					miacParams.Caption = "Врачебные участки";
					miacParams.Entity = "AKUZ.FRMO_sites";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_sites.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// The staff list uses the same hidden filter on the sipFrmoMo link as the
					// other lists.
					miacParams.Caption = "Штатное расписание";
					miacParams.Entity = "AKUZ.FRMO_mo_staff";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_mo_staff.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// FRMO_licenses is absent from DefineCommands' type test and from the
					// CreateNewRecord switch, so this list gets none of this module's custom
					// commands.
					miacParams.Caption = "Лицензии";
					miacParams.Entity = "AKUZ.FRMO_licenses";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_licenses.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// Prepare has a CreateNewRecord case for AKUZ.FRMO_servicesInfo, so new
					// entries made from this list are linked to the current FRMO_mo.
					miacParams.Caption = "Сведения о работах и услугах, планируемых к осуществлению МО в рамках лицензии";
					miacParams.Entity = "AKUZ.FRMO_servicesInfo";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_servicesInfo.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
					
					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// The telemedicine list is built with the same filter and multi-select setup.
					miacParams.Caption = "Телемедицинские службы";
					miacParams.Entity = "AKUZ.FRMO_telemedicine";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_telemedicine.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);

					miacParams = new StandardListFormParameters();
					miacParams.Context = Context;
					// This is the last list added, so it appears last in the "ФРМО" reference
					// collection.
					miacParams.Caption = "Структурные подразделения ОУ";
					miacParams.Entity = "AKUZ.FRMO_eo_depart";
					hiddenFilter = new Criteria();
					hiddenFilter.Add(
						new Criterion(
							new Path(
								FRMO_eo_depart.sipFrmoMo,
								FRMO_mo.siaoid
							),
							new ConstOperand(siaguid)
						)
					);
					miacParams.HiddenFilterLexem = hiddenFilter;
					miacParams.MultiSelect = true;
					collection.Add(
						RootCommand.CreateForAction(
							ProcessCommand.CreateOpenListCommand(
								new StandardListFormParameters(miacParams)
							)
						)
					);
				}
			}
		}
		#endregion Init

		/// <summary>
		/// Создание команд на объекте.
		/// </summary>
		/// <param name="collection">Коллекция команд, в которую помещаються создаваемые команды.</param>
		/// <param name="bo">Объект, с которым связаны создаваемые команды.</param>
		/// <param name="context">Контекст, в котором запрашиваются команды..</param>
		/// <param name="requestType">Тип запрашиваемых команд.</param>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// When the module is not registered as loaded, the method returns without adding any
			// commands.
			if (IsLoaded)
			{
				// Thirteen record types qualify. This list differs from the lists built in
				// InitializeModule: it includes FRMO_mo but omits FRMO_tpgg and FRMO_licenses.
				if (bo is FRMO_mo_depart ||
					bo is FRMO_building ||
					bo is FRMO_territorialDepart ||
					bo is FRMO_airAmbulance ||
					bo is FRMO_mo_equipment ||
					bo is FRMO_mobileDeparts ||
					bo is FRMO_mo_house_ground ||
					bo is FRMO_sites ||
					bo is FRMO_mo_staff ||
					bo is FRMO_servicesInfo ||
					bo is FRMO_telemedicine ||
					bo is FRMO_eo_depart ||
					bo is FRMO_mo)
				{
					// The same entities opened in any other context keep only the commands
					// supplied by other providers.
					if (context == Context)
					{
						// Replaces the command named "Новый" with "Новая запись", which runs
						// CreateNewRecord. Prepare then creates the record already linked to the
						// current FRMO_mo.
						collection.RemoveByName("Новый");
						collection.AddToToolBar(ProcessCommand.CreateForEntity("Новая запись", "CreateNewRecord"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico", CommandDisplayStyle.Default);
						
						// The default open-form command passes the current context on, so a form
						// opened from a "frmo" list stays in that context.
						collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(bo, false, context), ProcessCommandPurpose.Other), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
						
						// "Пометить на удаление" is offered only while the administration module
						// is loaded. Prepare here has no branch for MarkToDelete.
						if (AdministrationClientModule.IsLoaded())
						{
							Process removeProcess = new Process("MarkToDelete");
							ProcessCommand removeCommand = ProcessCommand.CreateForObjectDefault("Пометить на удаление", removeProcess, ProcessCommandPurpose.Delete);
							collection.AddToAll(removeCommand, "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico");
						}

						// Adds the "Загрузить" toolbar button running "DownloadFolder". Prepare in
						// this class has no branch for that process.
						Process loadProcess = new Process("DownloadFolder");
						ProcessCommand loadCommand = ProcessCommand.CreateForEntity("Загрузить", loadProcess);
						collection.AddToToolBar(loadCommand, "VCLib.Client", "VCLib.Client.Resources.arrow_down.ico", CommandDisplayStyle.Default);

						// The "Выгрузить" button is added last, after all the other commands.
						UploadCommand(collection);
					}
				}
			}
		}

		/// <summary>
		/// Создание команды "Выгрузить"
		/// </summary>
		/// <param name="collection">Коллекция команд, в которую помещается создаваемая команда.</param>
		internal static void UploadCommand(CommandCollection collection)
		{
			// Builds a default object command running the "SendRecord" process with an up-arrow
			// icon. The method is static and uses only its argument, so it does not depend on
			// module state.
			Process sendProcess = new Process("SendRecord");
			ProcessCommand sendCommand = ProcessCommand.CreateForObjectDefault("Выгрузить", sendProcess);
			collection.AddToToolBar(sendCommand, "VCLib.Client", "VCLib.Client.Resources.arrow_up.ico", CommandDisplayStyle.Default);
		}
		
		/// <summary>
		/// Создание базовых команд на объекте.
		/// </summary>
		/// <param name="collection">Коллекция команд, в которую помещаются создаваемые команды.</param>
		/// <param name="bo">Объект, с которым связаны создаваемые команды..</param>
		/// <param name="context">Контекст, в котором запрашиваются команды..</param>
		/// <param name="requestType">Тип запрашиваемых команд.</param>
		public static void CreateStandardCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// Adds only the default open-form command, with the same process and icon that
			// DefineCommands uses.
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(bo, false, context), ProcessCommandPurpose.Other), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		# region Методы для совместимости

		internal static bool IsLoaded
		{
			get
			{
				// Asks ClientModulesProcessor whether the module registered under Key is loaded.
				return ClientModulesProcessor.IsModuleLoaded(FRMOClientModule.Key);
			}
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			// Adds to the base class's list. Each entity name added below has a matching case in
			// Prepare's COMMAND_OPEN_FORM switch, so any new form needs an entry in both places.
			List<ProcessKey> keys = base.GetProcessKeys();

			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_address"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_building"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_buildingAddress"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_childrenOsp"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_departAmbulance"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_departHospital"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_departLab"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_departReg"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_departSpec"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_eo_depart"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_hospitalSubdivision"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_hospitalSubdivisionBed"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_houseGroundAddress"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo_building"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo_depart"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo_house_ground"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo_staff"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo_equipment"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_moAddress"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_phone"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_room"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_staffDetail"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mo_mark"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_tpgg"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_servicesInfo"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_brigadeCar"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_equipment_building"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_equipment_depart"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_floor"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_helipadAddresses"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mobileDepartAddress"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_nrPmuLicApplication"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_nrPmuLicAppobj"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_rooms"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_siteAddress"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_sitePerson"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_sites"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_subdivision"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_territorialDepart"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_vehicle"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_workPeriod"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_structure"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_lands"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_mobileDeparts"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_licenses"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_service"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_telemedicine"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_airAmbulance"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_buildings"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_healthCareForm"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_healthCareConditions"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_healthCareProfile"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_departBuildings"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_serviceLocality"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_medicalSubjectId"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_educationSpec"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_educationType"));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FRMO_regOrgAddress"));

			// These process keys have no entity: the names used by DefineCommands and
			// UploadCommand. Of the four, only CreateNewRecord has a branch in Prepare.
			keys.Add(new ProcessKey("MarkToDelete", null));
			keys.Add(new ProcessKey("CreateNewRecord", null));
			keys.Add(new ProcessKey("SendRecord", null));
			keys.Add(new ProcessKey("DownloadFolder", null));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Dispatches on the process name. Any name other than the two cases below falls
			// through without any action here.
			switch (process.Name)
			{
				case "CreateNewRecord":
				{
					// Marks the process as not sent to the server; the record is created and its
					// form opened on this side.
					process.SendOnServer = false;
					// The as-cast gives null when the parameter is missing or of another type. The
					// null check below then skips creation.
					StandardListFormParameters slfp = process.GetParameterValue("ListFormParametersParamName") as StandardListFormParameters;
					FRMO_mo mo = null;
					Query query = new Query("AKUZ.FRMO_mo");
					// Reads the same oid that InitializeModule used, so the new record links to
					// the same FRMO_mo that the list filters on.
					string siaguid = LocalConfiguration.LpuMain.GetAttributeAsString(
						new Path(
							LPU_MAIN.sipEhrRusMdr308,
							EHR.Entities.EHR_RUS_MDR308.siaoid
						)
					);
					query.Condition = new Criterion(FRMO_mo.siaoid as ILexem, new ConstOperand(siaguid) as ILexem);
					QueryResult qr = query.Run();
					// Only the first row of the query is used. With no rows, mo stays null and
					// nothing is created.
					if (qr.Count > 0)
						mo = qr[0] as FRMO_mo;
					if (slfp != null && mo != null)
					{
						BaseObject bo = null;
						// Chooses the record type from the list's entity name, makes a new
						// instance and sets its FrmoMo. For example, a list with Entity
						// "AKUZ.FRMO_sites" yields a new FRMO_sites whose FrmoMo is mo.
						switch (slfp.Entity)
						{
							case "AKUZ.FRMO_mo_depart":
							{
								bo = FRMO_mo_depart.GetInstance(true, null);
								((FRMO_mo_depart)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_building":
							{
								bo = FRMO_building.GetInstance(true, null);
								((FRMO_building)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_airAmbulance":
							{
								bo = FRMO_airAmbulance.GetInstance(true, null);
								((FRMO_airAmbulance)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_territorialDepart":
							{
								bo = FRMO_territorialDepart.GetInstance(true, null);
								((FRMO_territorialDepart)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_mo_equipment":
							{
								bo = FRMO_mo_equipment.GetInstance(true, null);
								((FRMO_mo_equipment)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_mobileDeparts":
							{
								bo = FRMO_mobileDeparts.GetInstance(true, null);
								((FRMO_mobileDeparts)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_mo_house_ground":
							{
								bo = FRMO_mo_house_ground.GetInstance(true, null);
								((FRMO_mo_house_ground)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_sites":
							{
								bo = FRMO_sites.GetInstance(true, null);
								((FRMO_sites)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_mo_staff":
							{
								bo = FRMO_mo_staff.GetInstance(true, null);
								((FRMO_mo_staff)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_servicesInfo":
							{
								bo = FRMO_servicesInfo.GetInstance(true, null);
								((FRMO_servicesInfo)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_telemedicine":
							{
								bo = FRMO_telemedicine.GetInstance(true, null);
								((FRMO_telemedicine)bo).FrmoMo = mo;
								break;
							}
							case "AKUZ.FRMO_eo_depart":
							{
								bo = FRMO_eo_depart.GetInstance(true, null);
								((FRMO_eo_depart)bo).FrmoMo = mo;
								break;
							}
						}

						// bo stays null for an entity with no case here, such as AKUZ.FRMO_tpgg.
						// In that case no form opens and control reaches the break.
						if (bo != null)
						{
							// The form is opened at once, and the return skips the remaining steps
							// of the switch.
							OpenFormProcess.Create(bo, true).Run();
							return;
						}
					}
					
					break;
				}
				case "COMMAND_OPEN_FORM":
				{
					// As with CreateNewRecord, the process is marked not to be sent to the server;
					// the form is chosen and attached on this side.
					process.SendOnServer	= false;

					PriteTra.UI.Common.IForm form	= null;
					// process.Object must be a BaseObject. Any other type makes the direct cast
					// throw, and null makes the following bo.Description access throw.
					BaseObject bo				= (BaseObject)process.Object;
					process.GetParameter("Context");

					// Maps the entity name to a form class. A name with no case leaves form null,
					// and then no form process is added.
					switch(bo.Description.Name)
					{
						case "AKUZ.FRMO_address":
							form = new FrmoaddressForm();
							break;
						case "AKUZ.FRMO_building":
							form = new FrmobuildingForm();
							break;
						case "AKUZ.FRMO_buildingAddress":
							form = new FrmobuildingaddressForm();
							break;
						case "AKUZ.FRMO_childrenOsp":
							form = new FrmochildrenospForm();
							break;
						case "AKUZ.FRMO_departAmbulance":
							form = new FrmodepartambulanceForm();
							break;
						case "AKUZ.FRMO_departHospital":
							form = new FrmodeparthospitalForm();
							break;
						case "AKUZ.FRMO_departLab":
							form = new FrmodepartlabForm();
							break;
						case "AKUZ.FRMO_departReg":
							form = new FrmodepartregForm();
							break;
						case "AKUZ.FRMO_departSpec":
							form = new FrmodepartspecForm();
							break;
						case "AKUZ.FRMO_eo_depart":
							form = new FrmoeodepartForm();
							break;
						case "AKUZ.FRMO_hospitalSubdivision":
							form = new FrmohospitalsubdivisionForm();
							break;
						case "AKUZ.FRMO_hospitalSubdivisionBed":
							form = new FrmohospitalsubdivisionbedForm();
							break;
						case "AKUZ.FRMO_houseGroundAddress":
							form = new FrmohousegroundaddressForm();
							break;
						case "AKUZ.FRMO_mo":
							form = new FrmomoForm();
							break;
						case "AKUZ.FRMO_mo_building":
							form = new FrmomobuildingForm();
							break;
						case "AKUZ.FRMO_mo_depart":
							form = new FrmomodepartForm();
							break;
						case "AKUZ.FRMO_mo_house_ground":
							form = new FrmomohousegroundForm();
							break;
						case "AKUZ.FRMO_mo_staff":
							form = new FrmomostaffForm();
							break;
						case "AKUZ.FRMO_mo_equipment":
							form = new FrmomoequipmentForm();
							break;
						case "AKUZ.FRMO_moAddress":
							form = new FrmomoaddressForm();
							break;
						case "AKUZ.FRMO_phone":
							form = new FrmophoneForm();
							break;
						case "AKUZ.FRMO_room":
							form = new FrmoroomForm();
							break;
						case "AKUZ.FRMO_staffDetail":
							form = new FrmostaffdetailForm();
							break;
						case "AKUZ.FRMO_mo_mark":
							form = new FrmomomarkForm();
							break;
						case "AKUZ.FRMO_tpgg":
							form = new FrmotpggFrom();
							break;
						case "AKUZ.FRMO_servicesInfo":
							form = new FrmoservicesinfoForm();
							break;
						case "AKUZ.FRMO_brigadeCar":
							form = new FrmobrigadecarForm();
							break;
						case "AKUZ.FRMO_equipment_building":
							form = new FrmoequipmentbuildingForm();
							break;
						case "AKUZ.FRMO_equipment_depart":
							form = new FrmoequipmentdepartForm();
							break;
						case "AKUZ.FRMO_floor":
							form = new FrmofloorForm();
							break;
						case "AKUZ.FRMO_helipadAddresses":
							form = new FrmohelipadaddressesForm();
							break;
						case "AKUZ.FRMO_mobileDepartAddress":
							form = new FrmomobiledepartaddressForm();
							break;
						case "AKUZ.FRMO_nrPmuLicApplication":
							form = new FrmonrpmulicapplicationForm();
							break;
						case "AKUZ.FRMO_nrPmuLicAppobj":
							form = new FrmonrpmulicappobjForm();
							break;
						case "AKUZ.FRMO_rooms":
							form = new FrmoroomsForm();
							break;
						case "AKUZ.FRMO_siteAddress":
							form = new FrmositeaddressForm();
							break;
						case "AKUZ.FRMO_sitePerson":
							form = new FrmositepersonForm();
							break;
						case "AKUZ.FRMO_sites":
							form = new FrmositesForm();
							break;
						case "AKUZ.FRMO_subdivision":
							form = new FrmosubdivisionForm();
							break;
						case "AKUZ.FRMO_territorialDepart":
							form = new FrmoterritorialdepartForm();
							break;
						case "AKUZ.FRMO_vehicle":
							form = new FrmovehicleForm();
							break;
						case "AKUZ.FRMO_workPeriod":
							form = new FrmoworkperiodForm();
							break;
						case "AKUZ.FRMO_structure":
							form = new FrmostructureForm();
							break;
						case "AKUZ.FRMO_lands":
							form = new FrmolandsForm();
							break;
						case "AKUZ.FRMO_mobileDeparts":
							form = new FrmomobiledepartsForm();
							break;
						case "AKUZ.FRMO_licenses":
							form = new FrmolicensesForm();
							break;
						case "AKUZ.FRMO_service":
							form = new FrmoserviceForm();
							break;
						case "AKUZ.FRMO_telemedicine":
							form = new FrmotelemedicineForm();
							break;
						case "AKUZ.FRMO_airAmbulance":
							form = new FrmoairambulanceForm();
							break;
						case "AKUZ.FRMO_buildings":
							form = new FrmobuildingsForm();
							break;
						case "AKUZ.FRMO_healthCareForm":
							form = new FrmohealthcareformForm();
							break;
						case "AKUZ.FRMO_healthCareProfile":
							form = new FrmohealthcareprofileForm();
							break;
						case "AKUZ.FRMO_healthCareConditions":
							form = new FrmohealthcareconditionsForm();
							break;
						case "AKUZ.FRMO_departBuildings":
							form = new FrmodepartbuildingsForm();
							break;
						case "AKUZ.FRMO_serviceLocality":
							form = new FrmoservicelocalityForm();
							break;
						case "AKUZ.FRMO_medicalSubjectId":
							form = new FrmomedicalsubjectidForm();
							break;
						case "AKUZ.FRMO_educationType":
							form = new FrmoeducationtypeForm();
							break;
						case "AKUZ.FRMO_educationSpec":
							form = new FrmoeducationspecForm();
							break;
						case "AKUZ.FRMO_regOrgAddress":
							form = new FrmoregorgaddressForm();
							break;
					}
					// Each form gets the record as its data and this module as its schema
					// component before it is queued.
					if(form != null)
					{
						form.Data				= bo;
						form.SchemaComponent	= this;
						// The form is queued as a child "COMMAND_OPEN_FORM" process carrying the
						// form, added to the current process.
						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}	
					break;
				}
			}
		}
		#endregion Методы для совместимости
	}
	
	#endregion Базовый класс модуля
}
