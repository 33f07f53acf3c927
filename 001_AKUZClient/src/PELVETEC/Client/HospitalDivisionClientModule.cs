/*
 * Client module for the hospital division that picks which form to open for an object being shown,
 * based on the type name of that object. Prepare handles the names matched in its switch. Notify
 * handles a further set of names after a process has run, and only for a fixed list of calling
 * contexts. Both methods set the object and this module on the chosen form and append a nested
 * COMMAND_OPEN_FORM process that carries it. The static flags are set from the feature table in
 * InitializeModule, while DoctorClientModule.HideOldDesignControls chooses between the old and new
 * surgical operation forms.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using VCLib.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Controls.Interfaces;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Extensions;
using AKUZ.Entities;
using PELVETEC.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;
using System.Windows.Forms;
using System.Data;
using Recipe.Common;


namespace AKUZ.Client
{ 
    /// <summary>
    /// Form dispatcher for hospital division objects; the object's Description.Name selects the
    /// form class.
    /// </summary>
    class HospitalDivisionClientModule: ClientModuleBase
	{
        /// <summary>
        /// Turned on when the "EditDivision" feature is present; InitializeModule only ever sets it
        /// to true, never back to false.
        /// </summary>
        public static bool EditDivision;
		/// <summary>
		/// Compared with the "Context" parameter in Notify as one of the contexts allowed to open
		/// forms.
		/// </summary>
		public const string Context = "HospitalDivision";
		public const string ThrombolysisTemplate = "ThrombolysisTemplate";
		/// <summary>
		/// Identifies this module to ClientModulesProcessor, which IsLoaded uses to check whether
		/// it is loaded.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("PELVETEC", "HospitalDivisionClientModule");
        public static bool PrintBand = false;
		/// <summary>
		/// A feature counts as on when its key maps to any non-null value, so a key holding false
		/// still turns the flag on.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
            if (features["EditDivision"] != null)
                EditDivision = true;
            if (features["PrintBand"] != null)
                PrintBand = true;
		}

		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Extends the base key list with open-form keys for the object type names this module
		/// deals with; the names with a case in Prepare's switch are the ones Prepare builds a form
		/// for.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> result = base.GetProcessKeys();
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SURGICAL_OPERATION"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SURGICAL_OPERATION_EXTENSION_LINK"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PARTICIPATED_OPERATION"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AFTERREFFECT_OPERATION"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ABORT_OPERATION"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.FARMACY_DOCUMENT"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RECORD_MOVENMENT"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IEMK_EPICRISIS"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IEMK_DISEASE_RELATIVE"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IEMK_EPICRIS_SERVICES"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANAMNES_TALRAFEN_DISEASE_RELATIVES"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANAMNES_TALRAFEN_RISKFACTOR"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.NEWBORN_DEVELOPMENT_HISTORY"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.APGAR_ASSESSMENT_OF_NEWBORN"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DELIVERY_AND_POSTPARTUM_PERIOD"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TABLE_OF_FEED"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ADD_HOSPITAL_SERVICE"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SERVICE_WAIVERS_INFORMATION"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONKO_SERVICE"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PR"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANGIO_DIAGNOSTICS"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TEMPERATURE_LIST_NEW"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.THROMBOLYSIS"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IVL_SUMMARY_INFORMATION"));
            return result;
		}
		
		/// <summary>
		/// Only COMMAND_OPEN_FORM is handled: the process object is read as a BaseObject and its
		/// type name picks the form class; a name with no case leaves form null, and nothing is
		/// added.
		/// </summary>
		public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			IForm form = null;
			string context = process.GetParameter("Context") as string;
			if (process.Name == "COMMAND_OPEN_FORM")
			{
				// Set before the switch so the process stays on the client even when no form is
				// chosen or the pharmacy branch prints instead.
				process.SendOnServer = false;
				BaseObject bo = process.Object as BaseObject;
				switch (bo.Description.Name)
				{
					case "AKUZ.RECORD_MOVENMENT":
                        {
                            form = new RecordMovenmentIsertForm();
                            break;
                        }
					
					case "AKUZ.IVL_SUMMARY_INFORMATION":
                        {
                            form = new IvlSummaryInformationForm();
                            break;
                        }
					
					case "AKUZ.DELIVERY_AND_POSTPARTUM_PERIOD":
                        {
                            form = new DeliveryAndPostpartumPeriodForm();
                            break;
                        }
					case "AKUZ.NEWBORN_DEVELOPMENT_HISTORY":
						{
							form = new NewbornDevelopmentHistoryForm();
							break;
						}
					case "AKUZ.APGAR_ASSESSMENT_OF_NEWBORN":
						{
							form = new ApgarAssessmentOfNewbornForm();
							break;
						}
					case "AKUZ.AFTERREFFECT_OPERATION":
						{
							form = new AffterOperationEffectForm();
							break;
						}
					case "AKUZ.PARTICIPATED_OPERATION":
						{
							form = new ParticipatedOperationForm();
							break;
						}
					case "AKUZ.TABLE_OF_FEED":
						{
							form = new TableOfFeedForm();
							break;
						}
					case "AKUZ.IEMK_EPICRISIS":
						{
							form = new IemkEpicrisisForm();
							break;
						}
					case "AKUZ.IEMK_DISEASE_RELATIVE":
						{
							form = new IemkDiseaseRelativeForm();
							break;
						}
					case "AKUZ.ANAMNES_TALRAFEN_DISEASE_RELATIVES":
                        {
                            form = new AnamnesTalrafenDiseaseRelativesForm();
                            break;
                        }
                    case "AKUZ.ANAMNES_TALRAFEN_RISKFACTOR":
                        {
                            form = new AnamnesTalrafenRiskfactorForm();
                            break;
                        }
                    case "AKUZ.IEMK_EPICRIS_SERVICES":
						{
							form = new IemkEpicrisServicesForm();
							break;
						}
					case "AKUZ.FARMACY_DOCUMENT":
						{
							// Only the "OpenForm" context opens the number-generation form; any
							// other context, null included, prints the document and leaves form
							// null, so no nested process is added.
							if (context == "OpenForm")
							{
								form = new FarmacyDocNumberGenForm();
							}
							else
							{
								Utils.Print(((FARMACY_DOCUMENT)bo).GetTheSame(null), "requirementAll", true, true, false, false);
							}
							break;
						}
					case "AKUZ.ABORT_OPERATION":
						{
							form = new AbortMovenmentForm();
							break;
						}
					case "AKUZ.SERVICE_WAIVERS_INFORMATION":
						{
							form = new ServiceWaiversInformationForm();
							break;
						}
					case "AKUZ.ONKO_SERVICE":
						{
							form = new OnkoServiceForm();
							break;
						}
					case "AKUZ.LEK_PR":
						{
							form = new LekPrForm();
							break;
						}
			            case "AKUZ.TEMPERATURE_LIST_NEW":
			                {
				                form = new TemperatureListForm();
				                break;
			                }
				}

				// A null form here means the name had no case, or the pharmacy document was
				// printed.
				if (form != null)
				{
					// The form gets the object as its data and this module as its schema component
					// before being wrapped in its own open-form process.
					form.Data = bo;
					form.SchemaComponent = this;
					process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
				}
				process.SendOnServer = false;
			}
		}
		
		/// <summary>
		/// Names handled in Notify after processing rather than in Prepare, each with its own form
		/// setup.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> result = base.GetNotifyKeys();
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ADD_HOSPITAL_SERVICE"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SURGICAL_OPERATION"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SURGICAL_OPERATION_EXTENSION_LINK"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANGIO_DIAGNOSTICS"));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.THROMBOLYSIS"));
            return result;
        }

		/// <summary>
		/// Acts only in the After stage and only for COMMAND_OPEN_FORM processes whose object is a
		/// BaseObject.
		/// </summary>
		public override void Notify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
		{
			if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject)
			{
				process.SendOnServer = false;
				IForm form = null;
				BaseObject bo = process.Object as BaseObject;
				string context = process.GetParameter("Context") as string;
				// A null context counts as allowed; any context not in this list skips the switch,
				// so form stays null and nothing is opened.
				if (context == Context || context == null || context == "EditAdmissionContext" || context == "DutyDoctorWorkSpace"
                    || context == "DivisionDoctorWorkSpace" || context == "DivisionHeaderWorkSpace" || context == "DayHospitalPolyclinicWorkspace")
				{
					switch (bo.Description.Name)
					{
                        case "AKUZ.ADD_HOSPITAL_SERVICE":
                            {
                                form = new AdditionalHospitalServicesForm();
                                break;
                            }
						case "AKUZ.SURGICAL_OPERATION":
							{
								// The constructor that takes the card, post and date is used only
								// when all three data values are present; otherwise the
								// parameterless one is used, and in both cases
								// HideOldDesignControls chooses the new or old form.
								var post = process.GetDataValue("CurrentPost") as POST;
                                var currentCard = process.GetDataValue("CurrentCard") as MOVEMENTS_DIVISION_CARD;
                                // A boxed DateTime or null passes this cast, while a value of any
                                // other type makes it throw InvalidCastException.
                                var date = (DateTime?)process.GetDataValue("CurrentDate");

                                if (post != null && currentCard != null && date.HasValue)
                                {
                                    if (DoctorClientModule.HideOldDesignControls)
                                        form = new SurgicalOperationFormNew(currentCard, post, (DateTime)date);
                                    else
                                        form = new SurgicalOperationForm(currentCard, post, (DateTime)date);
                                }
                                else
                                    if (DoctorClientModule.HideOldDesignControls)
                                        form = new SurgicalOperationFormNew();
                                    else
                                        form = new SurgicalOperationForm();
                                break;
                            }
						case "AKUZ.SURGICAL_OPERATION_EXTENSION_LINK":
							{
                                form = new SurgicalOperationExtensionLinkForm();
                                break;
                            }
                        case "AKUZ.ANGIO_DIAGNOSTICS":
                            {
                                // The path is added before Fetch so the research type's entity
                                // name is loaded and the FullName check below has data to compare.
                                var item = bo as ANGIO_DIAGNOSTICS;
                                item.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
                                item.Fetch(false);

                                // A research typed "AKUZ.ANGIO_DIAGNOSTICS" opens the result form
                                // with an ambulance entry; any other research, or a missing
                                // research or type, opens the X-ray form with the "services" list
                                // from the process data.
                                if (item.Research != null && item.Research.ResearchType != null && item.Research.ResearchType.FullName == "AKUZ.ANGIO_DIAGNOSTICS")
                                {
                                    // The entry comes from the "entry" parameter, and for an item
                                    // that is not new it is replaced by the one
                                    // DiagnosticsClientModule finds for the item.
                                    ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;

                                    if (!item.IsNew && !item.IsNew)
                                        entry = DiagnosticsClientModule.GetEntry(item);

                                    form = new DiagnosticsResultForm(entry);
                                }
                                else
                                    form = new XRayDiagnosticsForm(process.GetDataValue("services") as List<RESEARCH>);
                                break;
                            }
                        case "AKUZ.THROMBOLYSIS":
                            {
                                // Only a new item is pre-filled here; an existing one opens with
                                // the data it already has.
                                var item = bo as THROMBOLYSIS;

                                if (item.IsNew)
                                {
                                    // The three paths run from the registration through the
                                    // emergency event and ambulance card to the patient, so name,
                                    // sex and birthday are all loaded by the single Fetch below.
                                    item.FetchAttributes.Add(new Path(THROMBOLYSIS.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                                    item.FetchAttributes.Add(new Path(THROMBOLYSIS.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
                                    item.FetchAttributes.Add(new Path(THROMBOLYSIS.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                                    item.Fetch(false);

                                    // The date is set for every new item, even when the patient
                                    // chain below is incomplete and age, sex and name stay empty.
                                    item.Date.Value = LocalConfiguration.GetDateTime();
                                    // Age is the difference in years between the birthday and
                                    // today's date. For example, a birthday of 1960-05-01 and
                                    // today 2024-03-01 give about 63 or 64, depending on how
                                    // GetDateTimeDiff counts a year not yet completed. Age, sex
                                    // and name are set only when every link from registration
                                    // down to the patient is present.
                                    if (item.MedicalcardRegistration != null && item.MedicalcardRegistration.EmergencyEvent != null
                                        && item.MedicalcardRegistration.EmergencyEvent.AmbulanceCard != null && item.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient != null)
                                    {
                                        // Both dates are cut to .Date, so the time of day plays no
                                        // part in the age.
                                        item.Age.Value = U.GetDateTimeDiff(DatePartEnum.Year, item.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, LocalConfiguration.GetDateTime().Date);
                                        item.Sex = item.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.Sex;
                                        item.FIO.Value = item.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.cFIO;
                                    }
                                }

                                // Created for new and existing items alike; only the pre-filling
                                // above depends on IsNew.
                                form = new ThrombolysisForm();
                                break;
                            }
                    }
				}
				// Uses the same binding and nested open-form process as Prepare, so both paths
				// open forms the same way.
				if (form != null)
				{
					form.Data = bo;
					form.SchemaComponent = this;
					process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
				}
			}
		}
	}

    

}
