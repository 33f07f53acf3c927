/*
 * Client module for the mental-disease screens: at start-up it reads feature flags into static
 * fields and, when they allow it, adds list commands and a patient-search toolbar button. Prepare
 * and Notify pick the data form for each opened object. The static OpenDnByRek and CloseDnByRek
 * turn an expertise into a new or closed observation card, and DefineMentalCommands offers those
 * two actions. GetRekMentalCriteria filters the expertise list on the same Result and link
 * conditions that decide which action is offered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
	class MentalDiseasesClientModule : ClientModuleBase, ICommandsProvider
	{
		/// <summary>
		/// Mode flags shared by the static helpers; InitializeModule sets them from the features
		/// table, so they read false until it has run.
		/// </summary>
		public static bool UnifiedWindowMode = false;
		public static bool LpuMainViewMode = false;
		public static bool RepublicViewMode = false;
		public static bool ViewByRek = false;
		public static bool Operator = false;

		public const string UnifiedWindowFormProcess = "UnifiedWindowFormProcessName";
		public const string Context = "mental_disease";

		internal static bool IsLoaded
		{
			get { return ClientModulesProcessor.IsModuleLoaded(MentalDiseasesClientModule.Key); }
		}

		public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "MentalDiseasesClientModule");

		public override void InitializeModule(PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features)
		{
			// A flag is on when the features table has any non-null value under its key; the value
			// itself is never read.
			MentalDiseasesClientModule.UnifiedWindowMode = features["UnifiedWindowMode"] != null;
			MentalDiseasesClientModule.LpuMainViewMode = features["LpuMainViewMode"] != null;
			MentalDiseasesClientModule.RepublicViewMode = features["RepublicViewMode"] != null;
			MentalDiseasesClientModule.ViewByRek = features["ViewByRek"] != null;
			MentalDiseasesClientModule.Operator = features["Operator"] != null;

			PriteTra.Common.UI.StandardListFormParameters parameters = null;
			// The list commands are added only when a main-LPU or republic view is on and Operator
			// is also set; the toolbar button below is added in every case.
			if (MentalDiseasesClientModule.LpuMainViewMode || MentalDiseasesClientModule.RepublicViewMode)
			{
				PriteTra.Common.CommandCollection collection = commands.GetCollectionForMenu("Статистика").GetCollection("РПБ");
				if (MentalDiseasesClientModule.Operator)
				{
					parameters = new PriteTra.Common.UI.StandardListFormParameters();
					parameters.Caption = "Карты наблюдения РПБ";
					parameters.Context = Context;
					parameters.Entity = "AKUZ.PSYCHO_DISPANSERISATION_INIT";
					// Outside republic view the list is limited to cards whose LPU is the main LPU
					// of the current post's branch, reached through the ambulance card link.
					if (!MentalDiseasesClientModule.RepublicViewMode)
					{
						parameters.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }),
							new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division.Branch.LpuMain));
					}
					parameters.PreferedFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd), 
						new BaseObjectOperand("AKUZ.MENTAL_DISPANSERISATION_END", null, null));
					parameters.MultiSelect = true;
					collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));

					// The expertise list needs ViewByRek as well as Operator, and uses the same
					// current-post LPU limit outside republic view.
					if (MentalDiseasesClientModule.ViewByRek)
					{
						parameters = new PriteTra.Common.UI.StandardListFormParameters();
						parameters.Caption = "Экспертизы ВК";
						parameters.Context = Context;
						parameters.Entity = "AKUZ.REK_EXPERTISE_PSYCHO";
						if (!MentalDiseasesClientModule.RepublicViewMode)
						{
							parameters.HiddenFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }),
								new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division.Branch.LpuMain));
						}
						parameters.PreferedFilterLexem = GetRekMentalCriteria();
						parameters.MultiSelect = true;
						collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));
					}
				}
			}

			// Always added, whatever the flags: it starts UnifiedWindowFormProcess, which Prepare
			// handles.
			commands.GetCollection("ТулбарДляДокторов").AddToToolBar(
				new PriteTra.Common.ProcessCommand("Поиск пациента в регистре ЛСПЗ", UnifiedWindowFormProcess), "AKUZ.Client",
				"AKUZ.Client.Resources.ActualSizeHS.ico", PriteTra.Common.CommandDisplayStyle.NameLeft);
		}

		/// <summary>
		/// Prepare gets the search process, the open-form keys for the three entity types it
		/// matches by class, and the shared keys from GetCommonKeys.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> res = base.GetProcessKeys();
			res.Add(new ProcessKey(UnifiedWindowFormProcess, null));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MENTAL_DISEASE_RECORD"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PSYCHO_DISPANSERISATION_MOVENMENT"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PSYCHO_DISPANSERISATION_INIT"));
			res.AddRange(GetCommonKeys());
			return (res);
		}

		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				// The search form's result counts only if it is an AMBULANCE_CARD. If a card comes
				// back and the doctor module is loaded, the card opens again in the "doctor"
				// context; the return skips the switch's other branch.
				case UnifiedWindowFormProcess:
					{
						process.SendOnServer = false;
						BaseObject result = OpenFormProcess.Run(new FindMentalDiseasesPatientForm { SchemaComponent = this }, true, Context) as AMBULANCE_CARD;
						if ((result != null) && (DoctorClientModule.IsLoaded()))
							OpenFormProcess.Run(result, true, "doctor");
						return;
					}
				case "COMMAND_OPEN_FORM":
					{
						// Only the three classes tested below get a form. Any other object, such
						// as the ambulance card key listed in GetProcessKeys, passes through with
						// no form added.
						process.SendOnServer = false;
						IForm form = null;
						BaseObject data = process.Object as BaseObject;
						if (data is MENTAL_DISEASE_RECORD)
							form = new MentalDiseaseRecordForm();
						else if (data is PSYCHO_DISPANSERISATION_INIT)
							form = new PsychoDispanserisationForm();
						else if (data is PSYCHO_DISPANSERISATION_MOVENMENT)
							form = new PsychoDispanserisationMovenmentForm();

						if (form != null)
						{
							form.Data = data;
							form.SchemaComponent = this;
							process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
						}
						break;
					}
			}
		}

		#region Notify

		/// <summary>
		/// Notify answers open-form for ambulance cards and the shared entities, plus the OpenDn
		/// and CloseDn commands from DefineMentalCommands on psycho expertises.
		/// </summary>
		public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetNotifyKeys()
		{
			System.Collections.Generic.List<PriteTra.Common.ProcessKey> res = base.GetNotifyKeys();
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));

			res.Add(new ProcessKey("OpenDn", "AKUZ.REK_EXPERTISE_PSYCHO"));
			res.Add(new ProcessKey("CloseDn", "AKUZ.REK_EXPERTISE_PSYCHO"));
			res.AddRange(GetCommonKeys());
			return (res);
		}

		public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// All work happens after the stage ends; calls at any other stage do nothing.
			if (stage == NotifyStage.After)
				switch (process.Name)
				{
					case "COMMAND_OPEN_FORM":
						{
							process.SendOnServer = false;
							IForm form = null;
							BaseObject data = process.Object as BaseObject;
							string context = process.GetParameter("Context") as string;
							// A form is picked only in the mental_disease context or for a psycho
							// expertise. A new ambulance card gets AmbulanceCardForm; any other
							// object goes to ProcessCommonMentalOpening, which may leave form
							// null.
							if (context == Context || data is REK_EXPERTISE_PSYCHO)
							{
								if (data is AMBULANCE_CARD && data.IsNew)
								{
									form = new AmbulanceCardForm();
								}
								else
								{
									ProcessCommonMentalOpening(data, ref form, context);
								}
							}
							if (form != null)
							{
								form.Data = data;
								form.SchemaComponent = this;
								process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
							}
							break;
						}
					// Every process name not matched above lands here; only OpenDn and CloseDn
					// lead to a call.
					default:
						process.SendOnServer = false;

						REK_EXPERTISE_PSYCHO expertise = process.Object as REK_EXPERTISE_PSYCHO;
						if (process.Name == "OpenDn")
						{
							OpenDnByRek(expertise);
						}
						else if (process.Name == "CloseDn")
						{
							CloseDnByRek(expertise);
						}
						break;
				}
		}
		#endregion

		/// <summary>
		/// Returns the active entries of the MentalCheckUpStatusEnd enum whose alias passes three
		/// filters. With isExpertise the alias must contain "expertise"; with isCard it must
		/// contain "card"; and it must contain "all", or "psycho" when isPsycho, or "narc" when
		/// not. An active alias "expertise_psycho" passes with isPsycho=true and isExpertise=true
		/// but fails with isPsycho=false.
		/// </summary>
		public static List<ENUMS> getEnums(Control control, bool isPsycho, bool isExpertise = false, bool isCard = false)
		{
			var data = UIHelper.GetComponent<EnumHolder>(control, EnumHolder.Key);

			List<ENUMS> enums = new List<ENUMS>();
			foreach (VCLib.Entities.ENUMS en in data["MentalCheckUpStatusEnd"].TYPES_OF_ENUM)
			{
				if (en.Active.Value)
				{
					string alias = en.Alias.Value;
					if (!isExpertise || alias.Contains("expertise"))
					{
						if (!isCard || alias.Contains("card"))
						{
							if (alias.Contains("all") || ((isPsycho && alias.Contains("psycho")) || (!isPsycho && alias.Contains("narc"))))
							{
								enums.Add(en);
							}
						}
					}
				}
			}
			return (enums);
		}

		public static void OpenDnByRek(REK_EXPERTISE_MENTAL expertise)
		{
			// A narcology expertise gets a narcology init and every other expertise a psycho init;
			// the new instance lives in the expertise's apartment and is linked back through
			// CreatedDispanserisation.
			string dispEntityName = expertise is REK_EXPERTISE_NARCOLOGY ? "AKUZ.NARCOLOGY_DISPANSERISATION_INIT" : "AKUZ.PSYCHO_DISPANSERISATION_INIT";
			MENTAL_DISPANSERISATION_INIT dn = expertise.Apartment.GetInstance(dispEntityName, true) as MENTAL_DISPANSERISATION_INIT;
			expertise.CreatedDispanserisation = dn;

			PathsCollection paths = new PathsCollection();
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.siaMkb));
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.siaDiagnosis));
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard }));
			expertise.FetchAttributes = paths;

			// Only a psycho expertise paired with a psycho init adds the three choice paths and
			// copies those values, skipping null ones. Either branch fetches the expertise before
			// the shared fields below are read.
			PSYCHO_DISPANSERISATION_INIT pdn = dn as PSYCHO_DISPANSERISATION_INIT;
			REK_EXPERTISE_PSYCHO rep = expertise as REK_EXPERTISE_PSYCHO;
			if (pdn != null && rep != null)
			{
				paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_PSYCHO.sichPsychoDispanserisationType));
				paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_PSYCHO.sichSurveillanceType));
				paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_PSYCHO.sichDnGroup));
				rep.Fetch();

				if (!rep.PsychoDispanserisationType.IsNull)
					pdn.PsychoDispanserisationType.Value = rep.PsychoDispanserisationType.Value;
				if (!rep.SurveillanceType.IsNull)
					pdn.SurveillanceType.Value = rep.SurveillanceType.Value;
				if (!rep.DnGroup.IsNull)
					pdn.DnGroup.Value = rep.DnGroup.Value;
			}
			else
				expertise.Fetch();

			// Card, back link, MKB code and diagnosis come from the fetched expertise; the init
			// form then opens in the mental context for the user to finish.
			dn.AmbulanceCard = expertise.RekEvent.AmbulanceCard;
			dn.CreationRekExpertise = expertise;
			dn.Mkb.Value = expertise.Mkb.Value;
			dn.Diagnosis.Value = expertise.Diagnosis.Value;

			OpenFormProcess.Run(dn, true, Context);
		}

		/// <summary>
		/// Closes the observation named by the expertise's DispToEnd. It fetches that init, its end
		/// link and card, and the expertise's status, result, MKB code and diagnosis, then builds a
		/// new END record in the init's apartment.
		/// </summary>
		public static void CloseDnByRek(REK_EXPERTISE_MENTAL expertise)
		{
			REK_EXPERTISE_MENTAL rem = expertise;

			PathsCollection paths = new PathsCollection();
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sipDispToEnd));
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sipMentalCheckUpStatusEnd));
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE_MENTAL.sipDispToEnd, MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd }));
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE_MENTAL.sipDispToEnd, AMBULANCE_CARD_RECORD.sipAmbulanceCard }));
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sichResult));
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.siaMkb));
			paths.Add(new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.siaDiagnosis));
			rem.FetchAttributes = paths;
			expertise.Fetch();

			// DispToEnd is read without a null check, so the expertise must already point at an
			// init, as ProcessCommonMentalOpening arranges for a new closing expertise.
			MENTAL_DISPANSERISATION_INIT init = expertise.DispToEnd;
			MENTAL_DISPANSERISATION_END end = MENTAL_DISPANSERISATION_END.GetInstance(true, init.Apartment);

			end.AmbulanceCard = init.AmbulanceCard;
			end.MentalDispanserisationInit = init;
			end.Mkb.Value = expertise.Mkb.Value;
			end.Diagnosis.Value = expertise.Diagnosis.Value;
			end.MentalCheckUpStatusEnd = expertise.MentalCheckUpStatusEnd;

			// The init and its end are linked both ways, and the init form is opened, not the end
			// form.
			init.MentalDispanserisationEnd = end;
			init.EndingRekExpertise = expertise;

			OpenFormProcess.Run(init, true, Context);
		}

		/// <summary>
		/// Sets form for the shared mental entities. Presence and concomitant-disease records get
		/// their own forms at once; a new init is first filled with concomitant diseases; a mental
		/// expertise always gets RekExpertiseMentalForm. Any other object leaves form as it was.
		/// </summary>
		public static void ProcessCommonMentalOpening(BaseObject bo, ref IForm form, string context)
		{
			if (bo is MENTAL_DISPANSERISATION_PRESENCE)
			{
				form = new MentalDispanserisationPresenceForm();
				return;
			}

			if (bo is MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)
			{
				form = new MentalDispanserisationConcomitantDiseasesForm();
				return;
			}

			MENTAL_DISPANSERISATION_INIT init = bo as MENTAL_DISPANSERISATION_INIT;
			if (init != null)
			{
				if (init.IsNew)
				{
					init.FetchAttributes = new PathsCollection { AMBULANCE_CARD_RECORD.sipAmbulanceCard };
					init.Fetch();

					// Looks for open inits of the other kind on the same card (narcology for a
					// psycho init, psycho otherwise), meaning those whose end link is null. It
					// adds one concomitant-disease child per match, holding that init's current
					// MKB code and diagnosis.
					Query query = new Query(init is PSYCHO_DISPANSERISATION_INIT ? "AKUZ.NARCOLOGY_DISPANSERISATION_INIT" : "AKUZ.PSYCHO_DISPANSERISATION_INIT");
					query.ReturnAttributes = new PathsCollection { new PriteTra.Expression.Path(MENTAL_DISPANSERISATION_INIT.siaCurrentMkb), new PriteTra.Expression.Path(MENTAL_DISPANSERISATION_INIT.siaCurrentDiagnosis) };
					query.Condition = new Criteria {
						new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
							new BaseObjectOperand(init.AmbulanceCard)),
						new Criterion(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd, new ConstOperand(null)) };
					foreach (MENTAL_DISPANSERISATION_INIT dn in query.Run())
					{
						MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES cd = init.MentalDispanserisationConcomitantDiseasess.AddNewChild() as MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES;
						cd.Mkb.Value = dn.GetAttributeAsString(MENTAL_DISPANSERISATION_INIT.siaCurrentMkb);
						cd.Diagnosis.Value = dn.GetAttributeAsString(MENTAL_DISPANSERISATION_INIT.siaCurrentDiagnosis);
					}
				}
			}
			else
			{
				REK_EXPERTISE_MENTAL rem = bo as REK_EXPERTISE_MENTAL;

				if (rem != null)
				{
					if (rem.IsNew)
					{
						rem.FetchAttributes = new PathsCollection {
							new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard }),
							new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE.sipRekEvent, REK_EVENT.silRekRefferal, REK_REFFERAL.sichDNPerpose }) };
						rem.Fetch();

						// For a new expertise that closes an observation, it looks for open inits
						// of the matching kind on the patient's card. Top = 2 is enough to tell
						// one match from several: DispToEnd is set only when exactly one is found,
						// so zero or two or more leave it for the user.
						if (rem.IsDnClosing)
						{
							Query query = new Query(rem is REK_EXPERTISE_NARCOLOGY ? "AKUZ.NARCOLOGY_DISPANSERISATION_INIT" : "AKUZ.PSYCHO_DISPANSERISATION_INIT");
							query.Condition = new Criteria {
								new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(rem.RekEvent.AmbulanceCard)),
								new Criterion(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd, new ConstOperand(null)) };
							query.Top = 2;
							PriteTra.Common.QueryResult res = query.Run();
							if (res.Count == 1)
							{
								rem.DispToEnd = res[0] as MENTAL_DISPANSERISATION_INIT;
							}
						}
					}

					form = new RekExpertiseMentalForm();
				}
			}
		}

		/// <summary>
		/// Or of two groups: Result choice 0 with a condition on CreatedDispanserisation, or Result
		/// choice 2 with a condition on the end link of DispToEnd, stepped through as a mental
		/// init. These match the Result values that DefineMentalCommands checks before offering
		/// OpenDn and CloseDn.
		/// </summary>
		public static Criteria GetRekMentalCriteria()
		{
			Criteria totalCriteria = new Criteria(ConditionType.Or);
			Criteria firstCriteria = new Criteria();
			firstCriteria.Add(new Criterion(
				new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sichResult), 
				new ChoiceOperand(0, "AKUZ.REK_EXPERTISE_MENTAL", "Result")));
			firstCriteria.Add(new Criterion(
				new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sipCreatedDispanserisation), 
				new BaseObjectOperand("AKUZ.MENTAL_DISPANSERISATION_INIT", null, null)));
			totalCriteria.Add(firstCriteria);

			Criteria secondCriteria = new Criteria();
			secondCriteria.Add(new Criterion(
				new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sichResult), 
				new ChoiceOperand(2, "AKUZ.REK_EXPERTISE_MENTAL", "Result")));
			secondCriteria.Add(new Criterion(
				new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE_MENTAL.sipDispToEnd, new StepAs("AKUZ.MENTAL_DISPANSERISATION_INIT"), MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd }),
				new BaseObjectOperand("AKUZ.MENTAL_DISPANSERISATION_END", null, null)));
			totalCriteria.Add(secondCriteria);

			return totalCriteria;
		}

		/// <summary>
		/// Keys shared by GetProcessKeys and GetNotifyKeys, so both stages are requested for the
		/// base mental entities.
		/// </summary>
		public static List<ProcessKey> GetCommonKeys()
		{
			return new List<ProcessKey>() { new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MENTAL_DISPANSERISATION_INIT"), 
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MENTAL_DISPANSERISATION_PRESENCE"), 
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES"),
				new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_EXPERTISE_MENTAL") };
		}

		/// <summary>
		/// Commands are changed only for psycho expertises; for any other object the collection is
		/// left alone.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			REK_EXPERTISE_PSYCHO rep = bo as REK_EXPERTISE_PSYCHO;
			if (rep != null)
				DefineMentalCommands(collection, rep, context, requestType);
		}

		/// <summary>
		/// The new-object command is always removed. A context menu fetches the expertise and
		/// offers OpenDn only for Result 0 with no created observation, and CloseDn only for Result
		/// 2 when DispToEnd is missing or has no end. Any other request type gets both commands
		/// unchecked.
		/// </summary>
		public static void DefineMentalCommands(CommandCollection collection, REK_EXPERTISE_MENTAL rem, string context, CommandsRequestType requestType)
		{
			collection.RemoveByName(BaseObject.NewObjectCommandName);
			if (requestType == CommandsRequestType.ContextMenu)
			{
				rem.FetchAttributes = new PathsCollection { new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sichResult), new PriteTra.Expression.Path(REK_EXPERTISE_MENTAL.sipCreatedDispanserisation), 
					new PriteTra.Expression.Path(new ILexem[] { REK_EXPERTISE_MENTAL.sipDispToEnd, MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd }) };
				rem.Fetch();

				if ((rem.Result.Value == 0) && (rem.CreatedDispanserisation == null))
				{
					collection.AddToAll(ProcessCommand.CreateForObject("Установить наблюдение", new VCLib.Common.Process("OpenDn", rem)));
				}
				else if (rem.Result.Value == 2)
				{
					if ((rem.DispToEnd == null) || (rem.DispToEnd.MentalDispanserisationEnd == null))
						collection.AddToAll(ProcessCommand.CreateForObject("Снять наблюдение", "CloseDn"));
				}
			}
			else
			{
				collection.AddToAll(ProcessCommand.CreateForObject("Установить наблюдение", new VCLib.Common.Process("OpenDn", rem)));
				collection.AddToAll(ProcessCommand.CreateForObject("Снять наблюдение", "CloseDn"));
			}
		}
	}
}
