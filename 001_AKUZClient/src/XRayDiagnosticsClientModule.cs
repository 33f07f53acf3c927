/*
 * Adds radiology data-entry commands and chooses forms for cards, events, directions and X-ray
 * records opened in radiology contexts. Prepare runs each entry command as a loop: it keeps
 * reopening its entry form until the form returns no ambulance card. Prepare also presets and
 * opens X_RAY_ADD_INFO records. Notify, after the open stage, picks a form by the Context
 * parameter and the object type. In both methods the chosen form gets the object as data and opens
 * through a nested COMMAND_OPEN_FORM. Initialize must run first, because Notify reads the current
 * user through the parameters-holder component it captures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Common.ProcessCommands;
using PriteTra.Common.Types;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	internal class XRayDiagnosticsClientModule : ClientModuleBase
	{
		/// <summary>
		/// Stays DateTime.MinValue until InitializeModule sets it to the local configuration's
		/// current date with the time cut off.
		/// </summary>
		public static DateTime CurrentInputDate = DateTime.MinValue;

		public const string Context = "xrayContext";

		public static ComponentKey Key = new ComponentKey("AKUZ", "XRayDiagnosticsClientModule");

		/// <summary>
		/// Set in Initialize. It is used in Notify to fetch the current user when checking who
		/// created an event.
		/// </summary>
		private ComponentInfo _parametersHolder;

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_parametersHolder = info.Provider.GetComponentInfo(ParametersHolder.Key);
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			CurrentInputDate = LocalConfiguration.GetDateTime().Date;
			CommandCollection collection = commands.GetCollectionForMenu("Ввод данных");
			collection.AddToMenu(new ProcessCommand("Услуги лучевой диагностики в поликлинике", "InputXRayDiagnostics"));
			collection.AddToMenu(new ProcessCommand("Услуги лучевой диагностики в приемном покое", "InputXRayDiagnosticsHosp0"));
			collection.AddToMenu(new ProcessCommand("Услуги лучевой диагностики в стационаре", "InputXRayDiagnosticsHosp"));
		}

		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> keys = base.GetNotifyKeys();

			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DIRECTION_BASE._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", X_RAY_DIAGNOSTICS._Entity));

			return keys;
		}

		/// <summary>
		/// The three entry command names and X_RAY_ADD_INFO appear only here, so they reach
		/// Prepare. They do not reach Notify.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();

			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
			keys.Add(new ProcessKey("InputXRayDiagnostics", null));
			keys.Add(new ProcessKey("InputXRayDiagnosticsHosp", null));
			keys.Add(new ProcessKey("InputXRayDiagnosticsHosp0", null));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", X_RAY_DIAGNOSTICS._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", X_RAY_ADD_INFO._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DIRECTION_BASE._Entity));

			return keys;
		}

		/// <summary>
		/// Uses new to hide the base member and answers for this module's key only.
		/// </summary>
		public static new bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				// Each pass opens the card edit form and runs it. The loop repeats while the
				// form's output is an AMBULANCE_CARD, so the user can enter cards one after
				// another. Output that is missing or of another type ends the loop.
				case "InputXRayDiagnostics":
					{
						process.SendOnServer = false;
						AMBULANCE_CARD card;
						do
						{
							var newProcess = OpenFormProcess.Create(new AmbulanceCardEditForm("xray", "xray") { SchemaComponent = this }, true);
							var ps = newProcess.Run();
							card = ps[newProcess] as AMBULANCE_CARD;
						}
						while (card != null);
					}
					break;

				case "InputXRayDiagnosticsHosp":
					process.SendOnServer = false;
					AMBULANCE_CARD card1;
					do
					{
						Process newProcess1 = OpenFormProcess.Create(new EventXRayDiagnosticsInHospitalForm("xray", "xray") { SchemaComponent = this }, true);
						ProcessOutput ps = newProcess1.Run();
						card1 = ps[newProcess1] as AMBULANCE_CARD;
					}
					while (card1 != null);
					break;

				case "InputXRayDiagnosticsHosp0":
					process.SendOnServer = false;
					AMBULANCE_CARD card0;
					do
					{
						// The event list on this form can neither add nor delete. Division and
						// post come from the CurrentDivision and POST parameters, and a value of
						// another type makes the cast throw.
						Process newProcess0 = OpenFormProcess.Create(new FirstStepForm("xray", EMERGENCY_EVENT._Entity, "xray") { EventListViewCanAdd = false, EventListViewCanDel = false, SchemaComponent = this, AdmissionDivision = (DIVISION)process.GetParameterValue("CurrentDivision"), CustomPost = (POST)process.GetParameterValue("POST") }, true);
						ProcessOutput ps = newProcess0.Run();
						card0 = ps[newProcess0] as AMBULANCE_CARD;
					}
					while (card0 != null);
					break;

				// Only X_RAY_ADD_INFO gets a form here. Any other object still has SendOnServer
				// cleared, but nothing is queued.
				case "COMMAND_OPEN_FORM":
					process.SendOnServer = false;
					{
						IForm form = null;
						BaseObject bo = (BaseObject)process.Object;
						if (bo.Description.Name == X_RAY_ADD_INFO._Entity)
						{
							X_RAY_ADD_INFO xrayAddInfo = (X_RAY_ADD_INFO)bo;
							// Fetches the chain from the route through its research to the EHR
							// reference id, so the checks below read values that are already
							// loaded.
							xrayAddInfo.FetchAttributes = new PathsCollection(new Path(X_RAY_ADD_INFO.sipRouteToDiagnostics, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch, RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaIdEHR));
							xrayAddInfo.Fetch(false);

							if (bo.IsNew)
							{
								// For new records only, the X-ray type is preset from that id: 1
								// gives Contrast and 2 gives NonContrast. Any other id, or a break
								// anywhere in the chain, leaves the type unchanged.
								if (((ROUTE_TO_DIAGNOSTICS_ADD_INFO)xrayAddInfo).RouteToDiagnostics is ROUTE_TO_DIAGNOSTICS &&
									((ROUTE_TO_DIAGNOSTICS)((ROUTE_TO_DIAGNOSTICS_ADD_INFO)xrayAddInfo).RouteToDiagnostics) != null &&
									((ROUTE_TO_DIAGNOSTICS)((ROUTE_TO_DIAGNOSTICS_ADD_INFO)xrayAddInfo).RouteToDiagnostics).Research.EhrRusGkp10elulk != null &&
									!((ROUTE_TO_DIAGNOSTICS)((ROUTE_TO_DIAGNOSTICS_ADD_INFO)xrayAddInfo).RouteToDiagnostics).Research.EhrRusGkp10elulk.IdEHR.IsNull)
								{
									if (((ROUTE_TO_DIAGNOSTICS)((ROUTE_TO_DIAGNOSTICS_ADD_INFO)xrayAddInfo).RouteToDiagnostics).Research.EhrRusGkp10elulk.IdEHR.Value == 1)
									{
										xrayAddInfo.XRayType.Value = (int)XRayType.Contrast;
									}
									else if (((ROUTE_TO_DIAGNOSTICS)((ROUTE_TO_DIAGNOSTICS_ADD_INFO)xrayAddInfo).RouteToDiagnostics).Research.EhrRusGkp10elulk.IdEHR.Value == 2)
									{
										xrayAddInfo.XRayType.Value = (int)XRayType.NonContrast;
									}
								}
							}
							form = new XRayAddInfoForm();
						}
						if (form != null)
						{
							form.Data = bo;
							form.SchemaComponent = this;
							process.Add(new Process("COMMAND_OPEN_FORM", form));
						}
						break;
					}
			}
		}

		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			// Handles only the After stage of COMMAND_OPEN_FORM, and only when the object is a
			// BaseObject.
			if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
			{
				string context = process.GetParameter("Context") as string;
				if (process.Object is BaseObject)
				{
					process.SendOnServer = false;
					IForm form = null;
					BaseObject bo = (BaseObject)process.Object;

					if (bo is AMBULANCE_CARD && context == "xray")
					{
						// A new card in the xray context gets a generated number if it has none.
						// It also gets a new patient from the card's apartment, linked in both
						// directions, if it has no patient.
						if (bo.IsNew)
						{
							AMBULANCE_CARD card = (AMBULANCE_CARD)bo;
							if (card.Number.IsNull)
							{
								card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
							}
							if (card.Patient == null)
							{
								card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);
								card.Patient.AmbulanceCards.Add(card);
							}
						}
						form = new AmbulanceCardForm();
					}
					else
						if (bo is AMBULANCE_EVENT)
					{
						AMBULANCE_EVENT e = (AMBULANCE_EVENT)bo;
						if (context == "xray")
						{
							form = new EventXRayDiagnosticsForm();
							if (e.IsNew)
							{
								// New events opened in the xray context get today's date as their
								// close date.
								e.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
							}
						}
						else
							if (context == "xray_event_form")
						{
							// Conscript-consultation and emergency events get no form. For other
							// events, the form opens when the event is new, when the local-admin
							// or supervisor module is loaded, or when the event's creator equals
							// the current user. In all remaining cases form stays null.
							if (!(bo is CONSCRIPT_CONSULTATION_EVENT || bo is EMERGENCY_EVENT))
							{
								if (e.IsNew || LocalAdminClientModule.IsLoaded || SupervisorClientModule.IsLoaded)
								{
									form = new EventDORDERELForm();
								}
								else
								{
									e.FetchAttributes = new PathsCollection(EVENT_BASE.sipCreatorUser);
									e.Fetch(false);
									var holder = (ParametersHolder)_parametersHolder.Get<ParametersHolder>();
									if (e.CreatorUser.EqualsTo((USERS)holder.GetCurrentUser()))
									{
										form = new EventDORDERELForm();
									}
								}
							}
						}
					}
					else
						if (context == "xray_event_form" && bo.Description.Name == DIRECTION_BASE._Entity)
					{
						form = new AmbulanceDirectionToHospitalisationForm();
					}

					// This check runs after the chain above. For an X_RAY_DIAGNOSTICS object in
					// either radiology context, it replaces whatever form was chosen earlier.
					if (context == Context || context == "xray")
					{
						X_RAY_DIAGNOSTICS xd = bo as X_RAY_DIAGNOSTICS;
						if (xd != null)
						{
							// A new record for one particular main-LPU code gets the post with a
							// fixed code from a cached query. It is assigned only when exactly one
							// row comes back.
							if (xd.IsNew && LocalConfiguration.LpuMain.Code.Value == "6601")
							{
								var query = new Query(POST._Entity) { Cacheable = true };
								query.Condition = new Criterion(POST.siaCode, new ConstOperand("500"));
								query.Top = 1;
								QueryResult result = query.Run();
								if (result.Count == 1)
								{
									xd.Post = (POST)result[0];
								}
							}
							xd.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntName));
							xd.Fetch(false);
							// When the research type names the X-ray entity, the generic results
							// form is used. A new record takes its entry from the "entry"
							// parameter, and an existing one asks DiagnosticsClientModule for it.
							// Otherwise the X-ray form receives the "services" list, or null if
							// that data is absent or of another type.
							if (xd.Research != null && xd.Research.ResearchType != null && xd.Research.ResearchType.FullName == X_RAY_DIAGNOSTICS._Entity)
							{
								ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
								if (!xd.IsNew)
								{
									entry = DiagnosticsClientModule.GetEntry(xd);
								}
								form = new DiagnosticsResultForm(entry);
							}
							else
							{
								form = new XRayDiagnosticsForm(process.GetDataValue("services") as List<RESEARCH>);
							}
						}
					}

					if (form != null)
					{
						form.Data = bo;
						form.SchemaComponent = this;
						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}
				}
			}
		}
	}
}
