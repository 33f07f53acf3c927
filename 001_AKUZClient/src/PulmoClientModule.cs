/*
 * Registers the pulmonology registry in the client and opens its forms. InitializeModule reads
 * feature flags into static fields and adds a menu item and a toolbar button that both start
 * PulmoRegistryProcess. For ambulance users it also builds several record lists, each with a
 * hidden filter that selects registry records by state. OnStart queries LPU group links and caches
 * LPU ids in LpuGuids, and OnStop clears that cache. GetProcessKeys and GetNotifyKeys choose which
 * processes the framework sends to Prepare and Notify. Both of those methods map an entity name to
 * an edit form and attach it to the process as a nested form-opening process.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using AKUZ.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using VCLib.Client;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	class PulmoClientModule : ClientModuleBase, ICommandsProvider
	{
		// Ключ текущего клиентского модуля
		public static ComponentKey Key = new ComponentKey("AKUZ", "PulmoClientModule");

		// Константы, определяющие тип данных передаваемых по процессу и возвращаемых из формы
		public const string Context = "Pulmology";

		/// <summary>
		/// These flags are static and are set by InitializeModule; IsAdmin forces the other four to
		/// true.
		/// </summary>
		public static bool IsAdmin = false;
		public static bool IsAmbulance = false;
		public static bool IsHospital = false;
		public static bool IsKT = false;
		public static bool IsPregnant = false;

		public const string PulmoCheckListTemplate = "PulmoCheckListTemplate";
		public const string PulmoSignalCardTemplate = "PulmoSignalCardTemplate";

		/// <summary>
		/// Holds the local main LPU's primary key followed by the ids of linked LPUs. OnStart fills
		/// it and OnStop sets it to null.
		/// </summary>
		LexemList LpuGuids;


		// Реализация метода структурной инициализации
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			// A feature counts as enabled when its key maps to a non-null value; the value itself
			// is never read. Example: a table holding only "IsAdmin" makes all five flags true.
			IsAdmin = features["IsAdmin"] != null;
			IsAmbulance = features["IsAmbulance"] != null || IsAdmin;
			IsHospital = features["IsHospital"] != null || IsAdmin;
			IsKT = features["IsKT"] != null || IsAdmin;
			IsPregnant = features["IsPregnant"] != null || IsAdmin;

			// This menu item is added whatever the flags are; Prepare handles the
			// PulmoRegistryProcess it starts.
			commands.GetCollectionForMenu("Ввод данных").AddToMenu(new ProcessCommand("Пульмо регистр", "PulmoRegistryProcess"));

			if (IsAmbulance)
			{
				CommandCollection statistic = commands.GetCollection("Статистика");

				// Limits records to the local main LPU. It is added to each list below only for
				// non-admins, so admins see records of every LPU.
				Criterion crCurrLpu = new Criterion(new Path(PULMO_REGISTRY.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null));

				StandardListFormParameters p = new StandardListFormParameters();
				p.Caption = "Пульмо регистр";
				p.Context = Context;
				p.Entity = AKUZ.Entities.PULMO_REGISTRY._Entity;
				if (!IsAdmin)
				{
					p.HiddenFilterLexem = crCurrLpu;
				}
				p.MultiSelect = false;
				// This top-level list shows all registry records; it carries no state filter, only
				// the LPU limit.
				RootCommand cmdKeepInMind = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
				statistic.Add(cmdKeepInMind);

				CommandCollection rk = statistic.GetCollection("Пульмо регистр");
				
				// Criteria built without ConditionType.Or, unlike lpuCriteria below. The state
				// lists differ only in which of the movement-card and outcome links are tested
				// against an empty entity operand and in the extra true argument on some tests.
				Criteria criteria = new Criteria();
				criteria.Add(new Criterion(new Path(PULMO_REGISTRY.silPulmoAmbulanceMovementCard), new BaseObjectOperand(PULMO_AMBULANCE_MOVEMENT_CARD._Entity, null)));
				criteria.Add(new Criterion(new Path(PULMO_REGISTRY.silPulmoOutcome), new BaseObjectOperand(PULMO_OUTCOME._Entity, null)));
				if (!IsAdmin)
				{
					criteria.Add(crCurrLpu);
				}
				p = new StandardListFormParameters();
				p.Caption = "Новые записи";
				p.Context = Context;
				p.Entity = AKUZ.Entities.PULMO_REGISTRY._Entity;
				p.HiddenFilterLexem = criteria;
				p.MultiSelect = false;
				cmdKeepInMind = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
				rk.Add(cmdKeepInMind);

				criteria = new Criteria();
				criteria.Add(new Criterion(
					new Path(PULMO_REGISTRY.silPulmoAmbulanceMovementCard),
					new BaseObjectOperand(PULMO_AMBULANCE_MOVEMENT_CARD._Entity, null), true
				));
				criteria.Add(
					new Criterion(new Path(PULMO_REGISTRY.silPulmoOutcome), new BaseObjectOperand(PULMO_OUTCOME._Entity, null))
				);
				if (!IsAdmin)
				{
					criteria.Add(crCurrLpu);
				}
				p = new StandardListFormParameters();
				p.Caption = "Взятые на учёт";
				p.Context = Context;
				p.Entity = AKUZ.Entities.PULMO_REGISTRY._Entity;
				p.HiddenFilterLexem = criteria;
				p.MultiSelect = false;
				cmdKeepInMind = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
				rk.Add(cmdKeepInMind);

				criteria = new Criteria();
				criteria.Add(new Criterion(new Path(PULMO_REGISTRY.silPulmoOutcome), new BaseObjectOperand(PULMO_OUTCOME._Entity, null), true));
				if (!IsAdmin)
				{
					criteria.Add(crCurrLpu);
				}
				p = new StandardListFormParameters();
				p.Caption = "Снятые с учёта";
				p.Context = Context;
				p.Entity = AKUZ.Entities.PULMO_REGISTRY._Entity;
				p.HiddenFilterLexem = criteria;
				p.MultiSelect = false;
				cmdKeepInMind = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
				rk.Add(cmdKeepInMind);

				criteria = new Criteria();

				criteria.Add(new Criterion(new Path(PULMO_REGISTRY.silPulmoAmbulanceMovementCard), new BaseObjectOperand(PULMO_AMBULANCE_MOVEMENT_CARD._Entity, null)));
				criteria.Add(new Criterion(new Path(PULMO_REGISTRY.silPulmoOutcome), new BaseObjectOperand(PULMO_OUTCOME._Entity, null)));
				// The record date plus one day must be earlier than the CURRENT_DATE parameter.
				// Example: a record dated the 10th gives the 11th, so it appears from the 12th on
				// and not on the 11th.
				criteria.Add(new Criterion(
					new DateAdd(DatePartEnum.Day, new ConstOperand(1), new Path(PULMO_REGISTRY.siaRecordDate)),
					new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.Less
				));
				if (!IsAdmin)
				{
					criteria.Add(crCurrLpu);
				}
				p = new StandardListFormParameters();
				p.Caption = "Без наблюдения";
				p.Context = Context;
				p.Entity = AKUZ.Entities.PULMO_REGISTRY._Entity;
				p.HiddenFilterLexem = criteria;
				p.MultiSelect = false;
				cmdKeepInMind = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
				rk.Add(cmdKeepInMind);

				Criteria comorbidityCriteria = new Criteria();

				// This OR group passes in two cases. The first is when the local LPU's code equals
				// the constant "6601", a test that does not depend on the record. The second is
				// when the record's main LPU or consultation LPU id is in LpuGuids.
				Criteria lpuCriteria = new Criteria(ConditionType.Or);
				lpuCriteria.Add(new Criterion(new ConstOperand("6601"), new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));

				// LpuGuids is read here, during InitializeModule, as the list for the In test.
				lpuCriteria.Add(new Criterion(new Path(new ILexem[] { PULMO_REGISTRY.sipLpuMain, LPU_MAIN.siaLpuID }), LpuGuids, CriterionOperator.In));

				lpuCriteria.Add(
					new Criterion(new Path(new ILexem[] { PULMO_REGISTRY.sipConsultationLpu, LPU_MAIN.siaLpuID }), LpuGuids, CriterionOperator.In)
				);

				comorbidityCriteria.Add(lpuCriteria);

				// Takes the bitwise AND of the movement card's concomitant-conditions value and
				// choice 128. Comparing that to 128 below keeps records with that bit set,
				// whatever their other bits are.
				MathOperator sign = new MathOperator();
				sign.Sign = "&";
				sign.Operand1 = new Path(new ILexem[] { PULMO_REGISTRY.silPulmoAmbulanceMovementCard, PULMO_AMBULANCE_MOVEMENT_CARD.sichConcomitantConditions });
				sign.Operand2 = new ChoiceOperand(
					128,
					PULMO_AMBULANCE_MOVEMENT_CARD._Entity,
					PULMO_AMBULANCE_MOVEMENT_CARD.sichConcomitantConditions.Name
				);

				comorbidityCriteria.Add(new Criterion(
					sign,
					new ChoiceOperand(
						128,
						PULMO_AMBULANCE_MOVEMENT_CARD._Entity,
						PULMO_AMBULANCE_MOVEMENT_CARD.sichConcomitantConditions.Name)
				));

				// This list has no crCurrLpu; lpuCriteria supplies its LPU restriction, and it
				// applies to admins as well.
				comorbidityCriteria.Add(new Criterion(new Path(PULMO_REGISTRY.silPulmoOutcome), new BaseObjectOperand(PULMO_OUTCOME._Entity, null)));

				p = new StandardListFormParameters();
				p.Caption = "Подконтрольные беременные";
				p.Context = Context;
				p.Entity = AKUZ.Entities.PULMO_REGISTRY._Entity;
				p.HiddenFilterLexem = comorbidityCriteria;
				p.MultiSelect = false;
				cmdKeepInMind = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p));
				rk.Add(cmdKeepInMind);
			}

			// The toolbar button starts the same process as the menu item; its icon comes from an
			// embedded resource of AKUZ.Client.
			commands.GetCollection("ТулбарДляДокторов").AddToToolBar(
				new ProcessCommand("Пульмо регистр", "PulmoRegistryProcess"),
				"AKUZ.Client", 
				"AKUZ.Client.Resources.lungs-16.ico",
				CommandDisplayStyle.Default
			);
		}

		/// <summary>
		/// Makes the framework call Notify for opening forms of these two entities; both have cases
		/// in Notify's switch.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> notifyKeys = base.GetNotifyKeys();

			notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.THROMBOLYSIS"));
			notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PREGNANT_RISK_ASSESSMENT"));

			return notifyKeys;
		}

		/// <summary>
		/// Sends form opening for the pulmonology entities, and PulmoRegistryProcess itself, to
		/// Prepare. THROMBOLYSIS and PREGNANT_RISK_ASSESSMENT have no case in Prepare's switch, so
		/// Prepare only marks them client-side.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> processKeys = base.GetProcessKeys();

			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_AMBULANCE_MOVEMENT_CARD"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_COMPUTER_TOMOGRAPHY"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_EXAMINATION"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_HOSPITAL_MOVEMENT_CARD"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_OUTCOME"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_REGISTRY"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_COAGULOGRAM"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_BACTERIAL_INFECTION_SIGNS"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PULMO_INSTRUMENTAL_RESEARCH"));

			processKeys.Add(new ProcessKey("PulmoRegistryProcess", null));

			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.THROMBOLYSIS"));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PREGNANT_RISK_ASSESSMENT"));

			return processKeys;
		}

		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(AKUZ.Client.PulmoClientModule.Key);
		}

		/// <summary>
		/// Selects the linked LPU id from LPU_GROUP_LINK rows whose group belongs to the local main
		/// LPU and has group type 0.
		/// </summary>
		protected override void OnStart()
		{
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(new ILexem[] { LPU_GROUP_LINK.sipLpuGroup, LPU_GROUP.sipLpuMain }), 
				new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

			criteria.Add(new Criterion(new Path(new ILexem[] { LPU_GROUP_LINK.sipLpuGroup, LPU_GROUP.sichLpuGroupType }),
				new ConstOperand(0)));

			QueryValue queryValue = new QueryValue();
			queryValue.EntityName = LPU_GROUP_LINK._Entity;
			queryValue.Condition = criteria;
			queryValue.Value = new Path(new ILexem[] { LPU_GROUP_LINK.sipLpuMain, LPU_MAIN.siaLpuID });

			QueryValueResult queryValueResult = queryValue.Run();

			LpuGuids = new LexemList();

			// The local LPU key is added first, so the list is never empty even when the query
			// returns no rows.
			LpuGuids.Add(new ConstOperand(LocalConfiguration.LpuMain.PrimaryKey));

			// Each result row is an object array; element 0 is the selected LPU id.
			foreach (object[] loopVariable in queryValueResult)
			{
				LpuGuids.Add(new ConstOperand(loopVariable[0]));
			}

			base.OnStart();
		}

		protected override void OnStop()
		{
			LpuGuids = null;

			base.OnStop();
		}

		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			string processName = process.Name;

			// The registry process stays on the client and opens the patient search form modally,
			// then returns before any form mapping.
			if (processName == "PulmoRegistryProcess")
			{
				process.SendOnServer = false;

				OpenFormProcess.Run(
					new FindPulmoPatientForm(AKUZ.Client.PulmoClientModule.Context, true)
					{ SchemaComponent = this },
					true
				);

				return;
			}

			// Processes other than form opening return here and keep their SendOnServer value.
			if (processName != PriteTra.Processes.UI.OpenFormProcess.Name)
				return;

			string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
			// This is a direct cast, so a process object that is not a BaseObject throws here;
			// Notify checks with "is" instead.
			BaseObject bo = (BaseObject)process.Object;

			PriteTra.UI.Common.IForm form = null;

				// Entity names with no case leave form null, so no form is attached.
				switch (bo.Description.Name)
				{
					case "AKUZ.PULMO_AMBULANCE_MOVEMENT_CARD":

						form = new PulmoAmbulanceMovementCardForm();

						break;

					case "AKUZ.PULMO_COMPUTER_TOMOGRAPHY":

						form = new PulmoComputerTomographyForm();

						break;

						case "AKUZ.PULMO_EXAMINATION":

						form = new PulmoExaminationForm();

						break;

						case "AKUZ.PULMO_HOSPITAL_MOVEMENT_CARD":

						form = new PulmoHospitalMovementCardForm();

						break;

						case "AKUZ.PULMO_OUTCOME":

						form = new PulmoOutcomeForm();

						break;

						case "AKUZ.PULMO_REGISTRY":

						form = new PulmoRegistryForm2();
						
						break;

						case "AKUZ.PULMO_COAGULOGRAM":

						form = new PulmoCoagulogramForm();

						break;

						case "AKUZ.PULMO_BACTERIAL_INFECTION_SIGNS":

						form = new PulmoBacterialInfectionSignsForm();

						break;

						case "AKUZ.PULMO_INSTRUMENTAL_RESEARCH":

						form = new PulmoInstrumentalResearchForm();

						break;
				}

			// The form gets the object, this module as schema component and the caller's context.
			// The outer process is forced modal and gets the form as a nested process.
			if (form != null)
			{
				form.Data = bo;
				form.SchemaComponent = this;

				form.Context = context;

				process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);

				process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
			}

			// This is reached for every form-opening process, including those with no matching
			// form.
			process.SendOnServer = false;
		}

		public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if ((stage == NotifyStage.After) && (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name))
			{
				string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

				if (process.Object is BaseObject)
				{
					process.SendOnServer = false;

					PriteTra.UI.Common.IForm form = null;

					BaseObject bo = process.Object as BaseObject;

					// Forms are chosen only when the context is this module's "Pulmology"; other
					// contexts leave the process unchanged apart from SendOnServer.
					if (context == Context)
					{
						switch (bo.Description.Name)
						{
							case "AKUZ.THROMBOLYSIS":
							form = new ThrombolysisForm();
							break;
						case "AKUZ.PREGNANT_RISK_ASSESSMENT":
							form = new PregnantRiskAssessmentForm();
							break;
						case "AKUZ.AMBULANCE_CARD":

							// For a new ambulance card, an empty number is generated from the LPU
							// settings formats, the current date and the card LPU's code. A
							// missing patient is created in the card's apartment.
							if (bo.IsNew)
							{
								AMBULANCE_CARD acNew = (AMBULANCE_CARD)bo;

								if (acNew.Number.IsNull)
								{
									acNew.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
										AMBULANCE_CARD._Entity,
										LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
										LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
										LocalConfiguration.GetDateTime(),
										acNew.CardLpu.Code.Value
									);
								}

								if (acNew.Patient == null)
								{
									acNew.Patient = (PATIENT)acNew.Apartment.GetInstance(PATIENT._Entity, true);

									// Adding the card to the patient's collection makes both ends
									// of the link refer to each other.
									acNew.Patient.AmbulanceCards.Add(acNew);
								}
							}

							form = new AmbulanceCardForm();
							break;
						}
					}

					if (form != null)
					{
						form.Data = bo;
						form.SchemaComponent = this;

						form.Context = context;

						process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);

						process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
					}
				}
			}
		}

		#region ICommandsProvider Members

		/// <summary>
		/// Affects only registry records, whatever requestType is. "Новый" is always removed, and
		/// "Удалить" only in the module's own context.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			if (bo.Description.Name == AKUZ.Entities.PULMO_REGISTRY._Entity)
			{
				collection.RemoveByName("Новый");

				// В оперативном режиме запрещаем удаление
				if (context == Context)
				{
					collection.RemoveByName("Удалить");
				}
			}
		}

		#endregion
	}
}
