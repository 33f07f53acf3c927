/*
 * Client module that adds data-entry commands and entity forms to the host's process pipeline.
 * InitializeModule builds the menu and may look up a default dentist service, and GetProcessKeys
 * lists the processes and entity forms the module answers. Prepare and, after COMMAND_OPEN_FORM
 * runs, Notify choose a form from the process name, the object's type or description name, and the
 * "Context" parameter; a chosen form is added as a child COMMAND_OPEN_FORM process. OpenEntry
 * turns an appointment entry into a visit form through server processes and modal choices. The
 * other static helpers compute units, service costs, posting dates and bills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Expression.Collections;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Controls.Windows.Forms;
using VCLib.Crypto;
using VCLib.Diagnostics;
using VCLib.Diagnostics.Configuration;
using VCLib.Expressions;
using VCLib.Extensions.Forms.Controls;
using VCLib.Processes;
using VCLib.Processes.UI;
using VCLib.Security;
using System.Windows.Forms.VisualStyles;
using PriteTra.Client;
using System.Runtime;
using VCLib.Client;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using PriteTra.Client.ClientModules.ClientAttributes;
using VCLib.Crypto.CSPKeyContainer;
using VCLib.Common.Errors;
using EHR.Entities;
namespace AKUZ.Client {
	/// <summary>
	/// Registered under Key. The static field, property and helpers need no instance; Notify
	/// depends on Initialize having set _enumHolder first.
	/// </summary>
	class OperatorClientModule : ClientModuleBase {

		/// <summary>
		/// Stays null unless InitializeModule finds exactly one matching service while the region
		/// setting is 1.
		/// </summary>
		public static DENTIST_SERVICE DefaultDentistService;


		/// <summary>
		/// Hides the base Key with this module's own key; IsLoaded checks module loading against
		/// this value.
		/// </summary>
		public new static ComponentKey Key = new ComponentKey("AKUZ", "OperatorClientModule");

		/// <summary>
		/// Context value that makes Prepare open OutcomeCounsilsForm for consultation and
		/// inspection outcomes.
		/// </summary>
		public const string CouncilContext = "Council";
		/// <summary>
		/// Compared with the "Context" parameter in Notify. Its value is not the literal
		/// "operator", so branches testing one do not match the other; for example, only this
		/// constant opens AmbulanceSurgicalOperationForm.
		/// </summary>
		public const string OperatorContext = "OperatorContext";

        /// <summary>
        /// Backing cache for DispensaryObservation; filled on first successful lookup.
        /// </summary>
        private static EHR_RUS_23804PFHL1 dispensaryObservation;

		public static EHR_RUS_23804PFHL1 DispensaryObservation {
			get {
                // Lazy lookup of the record whose siaIdEHR is 1, fetching only its display name.
                // If the query finds nothing, the field stays null and the query runs again on the
                // next read.
                if (dispensaryObservation == null) {
                    
                    QueryResult res = new Query(EHR_RUS_23804PFHL1.ObjectDescription
                                        , new Criterion(EHR_RUS_23804PFHL1.siaIdEHR, 1)) {
                                            ReturnAttributes = new PathsCollection(Step.SSDisplayName)
                                        }.Run();

                    // Takes the first row when there are several matches.
                    if (res.Count > 0) {
                        dispensaryObservation = (EHR_RUS_23804PFHL1)res[0];
                    }
                }

				return dispensaryObservation;
			}
		}

		/// <summary>
		/// The base initialization runs first. The enum holder's component info is then kept for
		/// later; Notify and OpenEntry read EntryType and DirectionPerpose values through it.
		/// </summary>
		public override void Initialize(ComponentInfo info) {
			base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		/// <summary>
		/// The first argument of each ProcessCommand is the menu caption, and the second is the
		/// process name that Prepare switches on. Only the first command gets an icon from the
		/// named resource.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, Hashtable features) {
            var rm = commands.GetCollectionForMenu("Ввод данных");
			rm.AddToMenu(new ProcessCommand("Ввод талонов по поликлинике", "OpenOperatorForm"), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
            rm.AddToMenu(new ProcessCommand("Услуги диагностики беременных", "InputPregnantDiagnostics"));
            rm.AddToMenu(new ProcessCommand("Услуги амбулаторного гемодиализа", "InputHemodialysisRecord"));
            rm.AddToMenu(new ProcessCommand("Услуги ВМП", "InputHighTechServices"));
            rm.AddToMenu(new ProcessCommand("Ввод талонов по случаю обращения", "InputAmbulanceEvent"));

			// Server configuration value read as a string; any non-string result becomes null and
			// the lookup below is skipped.
			string serv = OBSC.Processes.ServerConfigurationProcess.Run("DefaultDentistService") as string;
			// The lookup runs only for region setting 1 with a non-empty service code, matching
			// MEDICAL_SERVICE.siaCode among DENTIST_SERVICE objects.
			if (LocalConfiguration.LpuSettings.Region == 1 && !string.IsNullOrEmpty(serv)) {
                QueryResult r = new Query(DENTIST_SERVICE.ObjectDescription, new Criterion(MEDICAL_SERVICE.siaCode, serv)
                ) { ReturnAttributes = new PathsCollection(BaseObject.SSDisplayName) }.Run();

				// Exactly one match is required. With zero or several matches the static field
				// keeps its previous value, which is null on the first run.
				if (r.Count == 1) {
					DefaultDentistService = (DENTIST_SERVICE)r[0];
				}
			}
		}

		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Extends the base list. It adds the five custom process names with no entity, then one
		/// COMMAND_OPEN_FORM key per entity whose form this module opens. Some of these entities,
		/// such as the route maps and doctor visits, get their form in Notify rather than in
		/// Prepare.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> res = base.GetProcessKeys();
			res.Add(new ProcessKey("InputAmbulanceEvent", null));
            res.Add(new ProcessKey("InputHemodialysisRecord", null));
            res.Add(new ProcessKey("InputHighTechServices", null));
            res.Add(new ProcessKey("InputPregnantDiagnostics", null));
            res.Add(new ProcessKey("OpenOperatorForm", null));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ACCOMPANYING_DISEASES"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_SURGICAL_OPERATION"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONKO_SERVICE"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ARMIS_DIAGNOSTICS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ASSOCIATED_DISEASE"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CARDIO_DIAGNOSTICS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_RESULTS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIRECTION_BASE"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DOCTOR_VISIT"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ENTRY_AMBULANCE"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_DIAGNOSIS_AFTER"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_DIAGNOSIS_BEFORE"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HEMODIALYSIS_RECORD"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HITECH_DIAGNOSTICS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOLTER_DIAGNOSTICS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITALIZATION_REFERRAL"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITALISATION_REFFERAL_LINK_RESEARCH"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OUTCOME_OF_INSPECTION"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PREGNANT_DIAGNOSTICS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRESCRIPTION_OF_OUTCOME"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP_F131U"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP_F131U_V2"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_MAP_REABILITATION"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNDERAGE_EXAMINATION"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.UNDERAGE_EXAMINATION_DOC"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ONK_TREATMENT_CASE"));

            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.B_DIAG"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PR"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LEK_PREP"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.B_PROT"));
			
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COUNCIL"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_REFFERAL"));
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMERGENCY_AMBULANCE"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_REFFERAL_LINK_STATUS"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PROCEDURE_TREATMENT_RECORD"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ORP_CHILD_REQUEST"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT_RESULT_REHAB_LOAD"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_TYPE_LINK"));
			return res;
		}

		/// <summary>
		/// Filled in Initialize; Notify calls Get&lt;EnumHolder&gt;() on it for visit entry types
		/// and passes it to OpenEntry.
		/// </summary>
		private ComponentInfo _enumHolder;

		/// <summary>
		/// Chooses a form from the process name and, for COMMAND_OPEN_FORM, from the object's
		/// description name and the "Context" parameter. The four Input* processes create no form
		/// here; each runs its own modal loop instead. When a form is chosen, the tail of the
		/// method attaches it to the process.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput) {
			IForm form = null;
			// Null when the process object is not a BaseObject; only the COMMAND_OPEN_FORM branch
			// reads it.
			BaseObject obj = process.Object as BaseObject;
            string str = process.Name;
            if (str != null) {
                switch (str) {
                    case "OpenOperatorForm":
                        form = new FindByNumberForm();
                        // Forces the search form to open modally.
                        process.SetParameterValue("ForceModal", true);
                        break;
                    case "InputPregnantDiagnostics":
                        // Keeps this process on the client; the work is done by the modal loop
                        // below.
                        process.SendOnServer = false;
                        // Repeated-entry loop. Each pass opens a new AmbulanceCardEditForm modally
                        // and reads the result stored under the open process. While the form
                        // returns an AMBULANCE_CARD, another blank form follows, so the operator
                        // can enter cards one after another; a null or non-card result ends the
                        // loop.
                        while (true) {
                            Process openProcess = OpenFormProcess
                                .Create(new AmbulanceCardEditForm("pregnant", "pregnant") { SchemaComponent = this }, true);
                            AMBULANCE_CARD res = openProcess.Run()[openProcess] as AMBULANCE_CARD;

                            if (res == null) {
                                break;
                            }
                        }
                        break;
                    case "InputHemodialysisRecord":
                        process.SendOnServer = false;
                        // The same repeated-entry loop, with the hemodialysis context for the edit
                        // form.
                        while (true) {
                            Process openProcess = OpenFormProcess
                                .Create(new AmbulanceCardEditForm("hemodialysis", "hemodialysis") { SchemaComponent = this }, true);
                            AMBULANCE_CARD res = openProcess.Run()[openProcess] as AMBULANCE_CARD;

                            if (res == null) {
                                break;
                            }
                        }
                        break;
                    case "InputHighTechServices":
                        process.SendOnServer = false;
                        // The same repeated-entry loop, with the hitech context.
                        while (true) {
                            Process openProcess = OpenFormProcess
                                .Create(new AmbulanceCardEditForm("hitech", "hitech") { SchemaComponent = this }, true);
                            AMBULANCE_CARD res = openProcess.Run()[openProcess] as AMBULANCE_CARD;

                            if (res == null) {
                                break;
                            }
                        }
                        break;
                    case "InputAmbulanceEvent":
                        process.SendOnServer = false;
                        // The same repeated-entry loop, with the operator context; Notify opens
                        // AmbulanceCardForm and AmbulanceEventForm for this context.
                        while (true) {
                            Process openProcess = OpenFormProcess
                                .Create(new AmbulanceCardEditForm("operator", "operator") { SchemaComponent = this }, true);
                            AMBULANCE_CARD res = openProcess.Run()[openProcess] as AMBULANCE_CARD;

                            if (res == null) {
                                break;
                            }
                        }
                        break;
                    case "COMMAND_OPEN_FORM":
                        // A missing or non-string parameter gives null, which the inner switches
                        // treat as "no context".
                        string context = process.GetParameter("Context") as string;
                        switch (obj.Description.Name) {
                            case "AKUZ.PROCEDURE_TREATMENT_RECORD":
                                // Missing parameter counts as false, so the execute mode stays
                                // off.
                                bool execute = (bool?)process.GetParameterValue("ExeCuteMode") ?? false;
                                form = new ProcedureTreatmentRecordForm();
                                if (execute) {
                                    ((ProcedureTreatmentRecordForm)form).ExeCuteMode = true;
                                }
                                break;
                            case "AKUZ.PRESCRIPTION_OF_OUTCOME":
                                form = new PrescriptionOfOutcomeForm();
                                break;
                            case "AKUZ.HOSPITALIZATION_REFERRAL":
                                // A referral form is chosen by context. Both named groups below
                                // build the same form, with the fast flag read from the data value
                                // "isFast".
                                switch (context) {
                                    case "FastHospitalisation":
                                        form = new FastHospitalisationCreaterNextForm();
                                        break;
                                    case "RefferalFormMini":
                                        form = new RefferalPlanViewMiniForm();
                                        break;
                                    case "HospitalRefferalNew":
                                    case "HospitalRefferalNewIncoming":
                                    case "DivisionHeaderWorkSpace":
                                        // The "isFast" data value is optional; when it is absent
                                        // the form is created in non-fast mode.
                                        form = new HospitalizationRefferalNewForm(process.GetDataValue("isFast") != null ? ((bool)process.GetDataValue("isFast")) : false);
                                        break;
                                    case "HospitalRefferalEditOld":
                                    case "HospitalRefferalNewRehab":
                                    case "HospitalRefferalNewRehabFilter":
                                        form = new HospitalizationRefferalNewForm(process.GetDataValue("isFast") != null ? ((bool)process.GetDataValue("isFast")) : false);
                                        break;
                                    default:
                                        // Only a null or empty context opens the default referral
                                        // form. Any other unknown context leaves form null, so
                                        // Prepare opens nothing. A new referral first gets its
                                        // phone filled.
                                        if (string.IsNullOrEmpty(context)) {
                                            form = new HospitalizationReferalFormUZ();
                                            if (obj.IsNew) {
                                                ((HOSPITALIZATION_REFERRAL)obj).FillPhone();
                                            }
                                        }
                                        break;
                                }
                                break;
                            case "AKUZ.HOSPITALISATION_REFFERAL_LINK_RESEARCH":
                                // Set here so the process stays on the client; the common tail
                                // below sets it again.
                                process.SendOnServer = false;
                                form = new HospitalisationRefferalResearchForm();
                                break;
                            case "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL":
                                form = new CancelHospitalizationReferralForm();
                                break;
                            case "AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION":
                                form = new OutcomeOfConscriptConsultationDoctorForm();
                                break;
                            case "AKUZ.OUTCOME_OF_TRAUMATOLOGY":
                                form = new OutcomeOfTraumatologyDoctorForm();
                                break;
                            case "AKUZ.OUTCOME_OF_MENTAL_INSPECTION":
                                form = new OutcomeOfMentalInspectionForm();
                                break;
                            case "AKUZ.OUTCOME_OF_MOTHERHOOD_EVENT":
                                form = new OutcomeOfMotherhoodEventForm();
                                break;
                            case "AKUZ.OUTCOME_OF_SPORTS_MEDICINE":
                                form = new OutcomeOfSportsInspectionForm();
                                break;
							case "AKUZ.OUTCOME_OF_EXAMINATION_PRO":
                                form = new OutcomeOfExaminationProForm();
								break;
                            case "AKUZ.OUTCOME_OF_CONSULTATION":
                                // Consultation outcomes are chosen by context, and any unlisted
                                // context falls to the default doctor form.
                                switch (context) {
                                    case CouncilContext:
                                        form = new OutcomeCounsilsForm();
                                        break;
                                    case "ExtractConsultationPoliclinic":
                                        // Fetches the extract attribute before the word-processor
                                        // form opens, so the editor receives the stored extract.
                                        OUTCOME_OF_INSPECTION consPol = (OUTCOME_OF_INSPECTION)obj;
                                        consPol.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaExtract));
                                        consPol.Fetch(false);
                                        form = new ExtractWordProcesserForm();
                                        break;
                                    case "OutcomeConsultationPoliclinic":
                                        // The first and last examination dates are passed on as
                                        // strings; they are null when the parameters are missing.
                                        form = new HospitalOutcomeOfInspectionForm() {
                                            firstExaminationDate = process.GetParameterValue("FirstDate") as string,
                                            lastExaminationDate = process.GetParameterValue("LastDate") as string
                                        };
                                        break;
                                    case "PolyclinicOutcomeOfInspection":
                                        form = new PolyclinicOutcomeNewForm();
                                        break;
                                    default:
                                        form = new OutcomeOfConsultationDoctorFormNew();
                                        break;
                                }
                                break;
                            case "AKUZ.OUTCOM_OF_INSPECTION":
                                // Cast once here because all three context branches below use it.
                                OUTCOM_OF_INSPECTION consInsp = ((OUTCOM_OF_INSPECTION)obj);
                                switch (context) {
                                    case "ExtractConsultationPoliclinic":
                                        consInsp.FetchAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaExtract));
                                        consInsp.Fetch(false);
                                        form = new ExtractWordProcesserForm();
                                        break;
                                    case "PolyclinicOutcomeOfInspection":
                                        form = new PolyclinicOutcomeNewForm();
                                        break;
                                    default:
                                        // Replaces the fetch list with just the ambulance event.
                                        // If the outcome has no event, AddAnamnesDiagnosisForm is
                                        // used and the break leaves the context switch at once.
                                        consInsp.FetchAttributes = new PathsCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                                        consInsp.Fetch(false);
                                        if (consInsp.AmbulanceEvent == null) {
                                            form = new AddAnamnesDiagnosisForm();
                                            break;
                                        }
                                        // Only reached for records tied to an event. The council
                                        // context gets the council form; every other context gets
                                        // the inspection form with the date range from parameters.
                                        switch (context) {
                                            case CouncilContext:
                                                form = new OutcomeCounsilsForm();
                                                break;
                                            default:
                                                form = new OutcomeOfInspectionForm() {
                                                    firstExaminationDate = process.GetParameterValue("FirstDate") as string,
                                                    lastExaminationDate = process.GetParameterValue("LastDate") as string
                                                };
                                                break;
                                        }
                                        break;
                                }
                                break;
                            case "AKUZ.OUTCOME_OF_EXAMINATION_DISEASE":
                                // Filters and the analysis list are optional parameters; missing
                                // ones become null and are passed to the form as they are.
                                var outcomeFilter = (ILexem)process.GetParameterValue("OutcomeFilter");
                                var mkbFilter = (ILexem)process.GetParameterValue("MkbFilter");
                                var analysisList = (List<ANALYSIS>)process.GetParameterValue("AnalysisList");
                                // A new outcome without an MKB code is prefilled when the filter
                                // matches exactly one MKB row. Top 2 is enough to tell one match
                                // from several. For example, a filter matching a single code fills
                                // both code and name, while two matches leave them empty.
                                if (obj.IsNew) {
                                    var outcome = (OUTCOME_OF_EXAMINATION_DISEASE)obj;
                                    if (outcome.MKBCode.IsNull) {
                                        var res = new Query(MKB.ObjectDescription, mkbFilter) { Top = 2 };
                                        res.ReturnAttributes.Add(MKB.siaMCBCode);
                                        res.ReturnAttributes.Add(MKB.siaName);
                                        var ds = res.Run();
                                        if (ds.Count == 1) {
                                            var mkb = (MKB)ds[0];
                                            outcome.MKBCode.Value = mkb.MCBCode.Value;
                                            outcome.Diagnosis.Value = mkb.Name.Value;
                                        }
                                    }
                                }
                                form = new OutcomeOfExaminationDiseaseForm(outcomeFilter, mkbFilter, analysisList);
                                break;
                            case "AKUZ.B_DIAG":
                                form = new BDiagForm();
                                break;
                            case "AKUZ.B_PROT":
                                form = new BProtForm();
                                break;
                            case "AKUZ.ONK_TREATMENT_CASE":
                                // The "mkb" data value is read as a Path for the form. The case is
                                // filled through the doctor module before the form is built.
                                Path currentMkb = (Path)process.GetDataValue("mkb");
                                DoctorClientModule.FillOnkTreatmentCase((ONK_TREATMENT_CASE)obj);
                                form = new OnkTreatmentCaseForm(currentMkb);
                                break;
                            case "AKUZ.COUNCIL":
                                form = new CouncilForm();
                                break;
                            case "AKUZ.ACCOMPANYING_DISEASES":
                                form = new AccompanyDiseasesForm();
                                break;
                            case "AKUZ.ASSOCIATED_DISEASE":
                                form = new AssociatedDiseaseForm();
                                break;
                            case "AKUZ.ONKO_SERVICE":
                                form = new OnkoServiceForm();
                                break;
							case "AKUZ.LEK_PR":
                                form = new LekPrForm();
								break;
                            case "AKUZ.LEK_PREP":
                                form = new LekPrepForm();
                                break;
                            case "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK":
                                form = new MovementResultLekPrViewForm();
                                break;
                            case "AKUZ.REK_REFFERAL":
                                // Optional examination id; the form's MedicalExamiantionID is set
                                // only when it is present.
                                Guid? idExam = (Guid?)process.GetDataValue("ExaminationId");
                                form = new RekRefferalForm();
                                if (idExam.HasValue) {
                                    ((RekRefferalForm)form).MedicalExamiantionID = idExam.Value;
                                }
                                break;
                            case "AKUZ.REK_REFFERAL_LINK_STATUS":
                                form = new RekRefferalLinkStatusForm();
                                break;
                            case "AKUZ.ORP_CHILD_REQUEST":
                                form = new OrpChildRequestForm();
                                break;
                            case "AKUZ.MOVEMENT_RESULT_REHAB_LOAD":
                                // This entity opens from Prepare only without a context; with any
                                // context form stays null here.
                                if (string.IsNullOrEmpty(context)) {
                                    form = new MovementResultRehabLoadForm();
                                }
                                break;
                        }
                        break;
                }
			}

			// Common tail: binds the chosen form to the object and this module, wraps it in a
			// child COMMAND_OPEN_FORM process, and keeps the parent on the client. With no form,
			// the process is left unchanged.
			if (form != null) {
				form.Data = obj;
				form.SchemaComponent = this;
				Process p = new Process("COMMAND_OPEN_FORM", form);
				process.Add(p);

                process.SendOnServer = false;
			}
		}

		/// <summary>
		/// Adds COMMAND_OPEN_FORM for any entity to the base notify keys; Notify handles no other
		/// process name.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys() {
			List<ProcessKey> res = base.GetNotifyKeys();
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", null));
			return res;
		}

		#region IComponentEventHandler Members

		/// <summary>
		/// Acts only after COMMAND_OPEN_FORM has run and only for BaseObject targets. The
		/// preventive-exam block runs first. The type chain after it runs in any case and replaces
		/// form whenever one of its branches assigns one; the chosen form is attached at the end.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput) {
			if (stage == NotifyStage.After) {
				string str = process.Name;

				if (str != null) {
					switch (str) {
						case "COMMAND_OPEN_FORM":
							string context = process.GetParameter("Context") as string;

							if (process.Object is BaseObject) {
								// Set for every BaseObject target, even when no form ends up
								// chosen.
								process.SendOnServer = false;
								IForm form = null;
								BaseObject obj = process.Object as BaseObject;

								if (context == "operator_event_form" || context == "operator") {
									#region Сведения о профилактических осмотрах на ребенка
									// Exact description names select the route-map forms; any
									// other ANKETA name leaves form null.
									if (obj is ANKETA) {
										switch (obj.Description.Name) {
											case "AKUZ.ROUTE_MAP":
												form = new RouteMapForm();
												break;
											case "AKUZ.UNDERAGE_EXAMINATION":
												form = new UnderageExaminationForm();
												break;
											case "AKUZ.ROUTE_MAP_F131U":
												form = new RouteMapF131uForm();
												break;
											case "AKUZ.ROUTE_MAP_F131U_V2":
												form = new RouteMapF131uV2Form();
												break;
											case "AKUZ.ROUTE_MAP_SPORT":
												form = new RouteMapSportForm();
												break;
											case "AKUZ.ROUTE_MAP_REABILITATION":
												form = new RouteMapReabilitationForm();
												break;
											case "AKUZ.ROUTE_MAP_REPRODUCTIVE":
												form = new RouteMapReproductiveForm();
												break;
										}
									} else if (obj is EXAMINATION_DIAGNOSIS_BEFORE) {
										form = new ExaminationDiagnosisBeforeForm();
                                    } else if (obj is EXAMINATION_DIAGNOSIS_AFTER) {
                                        form = new ExaminationDiagnosisAfterForm();
                                    } else if (obj is UNDERAGE_EXAMINATION_DOC) {
                                        form = new UnderageExaminationDocForm();
									} else if (obj is SPORTS_FUNCTIONAL_RESEARCH) {
										form = new SportsFunctionalResearchForm();
                                    } else if (obj is EXAMINATION_TYPE_LINK
                                        && context == "exam_prev_completed") {
                                        form = new ExaminationPrevCompletedForm();
                                    }
									#endregion
								}

								// Card forms: the status form only for saved cards; the listed
								// contexts open AmbulanceCardForm. Any other context opens
								// nothing.
								if (obj is AMBULANCE_CARD) {
									switch (context) {
										case "StatusDispanserisationOperator":
											if (!obj.IsNew) {
												form = new DispanserisationStatusFormNew();
											}
											break;
										case "paidAmbulanceCard":
										case "hemodialysis":
										case "hitech":
										case "operator":
										case "pregnant":
										case "RegistrRegistration":
										case "PRGClientModule.OperatorContext":
										case "MMGClientModule.OperatorContext":
											// A new card with no number gets one from the LPU's
											// name and display formats, the current date and the
											// card's LPU code.
											if (obj.IsNew) {
												AMBULANCE_CARD card = ((AMBULANCE_CARD)obj);
												if (card.Number.IsNull) {
													card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD.ObjectDescription,
														LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
														LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
												}

												// Creates the patient in the card's apartment and
												// adds the card to the patient's card list, so both
												// sides of the link agree before the form opens.
												if (card.Patient == null) {
													//Patient generated
													card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT.ObjectDescription, true);
													card.Patient.AmbulanceCards.Add(card);
												}
											}
											form = new AmbulanceCardForm();
											break;
									}
								} else if (obj is AMBULANCE_EVENT) {
									AMBULANCE_EVENT ambulanceEvent = ((AMBULANCE_EVENT)obj);
									switch (context) {
										case "operator":
											form = new AmbulanceEventForm();
											if (obj.IsNew) {
												// A new operator event gets today's date as close
												// date, and its event date is cleared for the
												// operator to fill. The sick-call branch below sets
												// only the close date.
												ambulanceEvent.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
												obj.SetAttribute(EVENT_BASE.siaEventDate, null);
											}
											break;
										case "sickCallOperator":
											form = new EventDORDERELForm(true);
											if (obj.IsNew) {
												ambulanceEvent.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
											}
											break;
										case "operator_event_form":
											// The first matching type test wins, so the order of
											// these checks decides the form. An event matching
											// none of them leaves form null.
											if (obj is CONSCRIPT_CONSULTATION_EVENT) {
												form = new ConscriptEventDORDERELForm();
											} else if (obj is TRAUMATOLOGY_CONSULTATION_EVENT) {
												form = new TraumatologyConsultationEventForm();
                                            } else if (obj is SPORT_EXAMINATION_BASE) {
                                                form = new SportsExaminationBaseForm(false);
											} else if (obj is VACCINATION_EVENT) {
												form = new VaccinationEventForm();
											} else if (obj is EXAMINATION_BASE) {
                                                // NoDirection is true when the LPU's default event
                                                // type is the TREATMENT_EVENT description.
                                                form = new ExaminationEventForm(false, false);
                                                ((ExaminationEventForm)form).NoDirection = LocalConfiguration.LpuSettings.DefaultEventType.Value
                                                    == BaseObject.GetObjectDescription(TREATMENT_EVENT.ObjectDescription).Index;
                                            } else if (obj is CONSULTATION_EVENT || obj is AIR_MEDICAL_SERVICE_EVENT || obj is MENTAL_INSPECTION_EVENT) {
												form = new EventDORDERELForm();
                                            } else if (obj is SPORTS_MEDICAL_EVENT) {
                                                form = new SportsMedicalEventForm();
											} else if (obj is TREATMENT_EVENT) {
												form = new EventDORDERELForm(true);
                                            } else if (obj is EMERGENCY_CALL_EVENT) {
                                                form = new EmergencyCallEventForm();
                                            }
											break;
										case "pregnant":
										case "hemodialysis":
										case "hitech":
										case "cardio":
										case "holter":
										case "diags":
										case "armis":
											// All diagnostic contexts share one form; new events
											// get today's close date.
											form = new EventXRayDiagnosticsForm();
											if (obj.IsNew) {
												ambulanceEvent.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
											}
											break;
									}
								} else if (context == OperatorContext && obj is AMBULANCE_SURGICAL_OPERATION) {
									// Optional list of services to add; the form receives null
									// when the parameter is absent.
									List<MEDICAL_SERVICE> services = process.GetParameter("services") as List<MEDICAL_SERVICE>;
									form = new AmbulanceSurgicalOperationForm();
									((AmbulanceSurgicalOperationForm)form).AddServices = services;
								} else if (context == "operator_event_form"
										&& obj.Description.Name == DIRECTION_BASE.ObjectDescription) {
									form = new AmbulanceDirectionToHospitalisationForm();
								} else if (context == "operator" || context == "operator_event_form" || context == OperatorContext) {
									if (obj is DIAGNOSTICS_RESULTS) {
										// Only the listed exact description names open a form. A
										// new result gets today's posting date only when the
										// context is OperatorContext, because this branch is
										// entered only for the three contexts and two of them are
										// excluded.
										switch (obj.Description.Name) {
                                            case PREGNANT_DIAGNOSTICS.ObjectDescription:
                                            case HEMODIALYSIS_RECORD.ObjectDescription:
											case DIAGNOSTICS_RESULTS.ObjectDescription:
                                            case HITECH_DIAGNOSTICS.ObjectDescription:
											case CARDIO_DIAGNOSTICS.ObjectDescription:
                                            case HOLTER_DIAGNOSTICS.ObjectDescription:
											case ARMIS_DIAGNOSTICS.ObjectDescription:
											case DIAGNOSTICS_RESULTS_HISTOLOGICAL.ObjectDescription :
												DIAGNOSTICS_RESULTS diag = (DIAGNOSTICS_RESULTS)obj;
												if (diag.IsNew && context != "operator" && context != "operator_event_form") {
													diag.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
												}
												ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
												EVENT_SERVICE service = process.GetParameter("service") as EVENT_SERVICE;
												List<RESEARCH> services = process.GetDataValue("services") as List<RESEARCH>;
												// Form choice is delegated to the diagnostics
												// module. The entry, the event service and the
												// research list come from parameters and data and
												// may be null.
												form = DiagnosticsClientModule.OpenDiagnosticsResults(diag, entry, services, context, this, service);
												break;
										}
									} else if (obj is ENTRY_TO_DOCTOR_INSPECTION
											|| obj is ENTRY_TO_DOCTOR_INSPECTION_RE
											|| obj is ENTRY_TO_MEDSERVICE
											|| obj is SICK_CALL_ACCEPT_LINK) {
										// OpenEntry adds its own child processes, so form stays
										// null here and the tail below adds nothing.
										OpenEntry((ENTRY_AMBULANCE)obj, process, context, _enumHolder.Get<EnumHolder>());
									} else if (obj is DOCTOR_VISIT) {
										ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
										DOCTOR_VISIT visit = (DOCTOR_VISIT)obj;
										// Saved visits load their event, date, time and post,
										// because the event-type tests and the defaults below read
										// them.
										if (!visit.IsNew) {
											visit.FetchAttributes = new PathsCollection(DOCTOR_VISIT.sipAmbulanceEvent);
											visit.FetchAttributes.Add(DOCTOR_VISIT.siaVisitDate);
											visit.FetchAttributes.Add(DOCTOR_VISIT.siaVisitTime);
											visit.FetchAttributes.Add(DOCTOR_VISIT.sipPost);
											visit.Fetch(false);
										}
										if (visit is AMBULANCE_DOCTOR_INSPECTION) {
											AMBULANCE_DOCTOR_INSPECTION v = (AMBULANCE_DOCTOR_INSPECTION)visit;
											// A new inspection without an entry type defaults to
											// the ambulance entry type.
											if (visit.IsNew && v.EntryType == null) {
												v.EntryType = _enumHolder.Get<EnumHolder>()["EntryType", EnumTypes.EntryType.Ambulance, obj.Apartment];
											}

											// Detailed or simple form. A consultation event always
											// takes the detailed form. An examination event takes
											// the detailed form when the default event type is
											// CONSULTATION_EVENT, and the simple form when it is
											// TREATMENT_EVENT. Motherhood events also reach the
											// simple form through the second list. An event
											// matching neither list leaves form null.
											if (visit.AmbulanceEvent is CONSULTATION_EVENT
												|| ((visit.AmbulanceEvent is EXAMINATION_BASE || visit.AmbulanceEvent is MOTHERHOOD_EVENT)
													&& LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription(CONSULTATION_EVENT.ObjectDescription).Index)
											) {
												//Details tactics
                                                form = new AmbulanceDoctorInspectionEditForm(entry);
											} else if (
												visit.AmbulanceEvent is TREATMENT_EVENT //Treatment
												|| visit.AmbulanceEvent is MOTHERHOOD_EVENT //Motherhood
												|| visit.AmbulanceEvent is TRAUMATOLOGY_CONSULTATION_EVENT
												|| visit.AmbulanceEvent is EMERGENCY_CALL_EVENT
												|| visit.AmbulanceEvent is SPORTS_MEDICAL_EVENT 
												|| visit.AmbulanceEvent is MENTAL_INSPECTION_EVENT
												|| visit.AmbulanceEvent is VACCINATION_EVENT
												|| visit.AmbulanceEvent is PREGNANCY_EVENT
												|| (visit.AmbulanceEvent is EXAMINATION_BASE
													&& LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription(TREATMENT_EVENT.ObjectDescription).Index) //Exam
											) {
												//Simple tactics
												form = new AmbulanceInspectionOperatorFormUZ(entry);
											}
										} else if (visit is DOCTOR_INSPECTION_RE || visit is DIVISION_HEAD_INSPECTION) {
											// Repeat and head inspections use the same split, but
											// a motherhood event reaches the simple form only
											// through the default event type.
											if (visit.AmbulanceEvent is CONSULTATION_EVENT
													|| ((visit.AmbulanceEvent is EXAMINATION_BASE || visit.AmbulanceEvent is MOTHERHOOD_EVENT)
														&& LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription(CONSULTATION_EVENT.ObjectDescription).Index)
											) {
												//Details tactics
												form = new VisitDORDERELForm();
											} else if (visit.AmbulanceEvent is TREATMENT_EVENT //Treatment
												|| visit.AmbulanceEvent is TRAUMATOLOGY_CONSULTATION_EVENT
												|| visit.AmbulanceEvent is EMERGENCY_CALL_EVENT
												|| visit.AmbulanceEvent is SPORTS_MEDICAL_EVENT 
												|| ((visit.AmbulanceEvent is EXAMINATION_BASE || visit.AmbulanceEvent is MOTHERHOOD_EVENT)
													&& LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription(TREATMENT_EVENT.ObjectDescription).Index) //Exam
											) {
												//Simple tactics
												form = new VisitFormUZ();
											}
										}
										// Defaults are built only when a form was chosen, and only
										// new AMBULANCE_DOCTOR_INSPECTION visits get a missing
										// outcome or examination.
										if (form != null) {
											if (visit.IsNew && visit is AMBULANCE_DOCTOR_INSPECTION) {
												AMBULANCE_DOCTOR_INSPECTION doc = (AMBULANCE_DOCTOR_INSPECTION)obj;
												if (doc.OutcomeRecord == null) {
                                                    OUTCOME_OF_INSPECTION outcome;
                                                    // The outcome type follows the event. Treatment,
                                                    // emergency call and pregnancy events, and non-PRO
                                                    // examinations under a treatment default, use
                                                    // OUTCOM_OF_INSPECTION. The others use a specialised
                                                    // outcome when the entry type is ambulance, with
                                                    // OUTCOME_OF_CONSULTATION as the fallback.
                                                    if (doc.AmbulanceEvent is TREATMENT_EVENT
                                                        || doc.AmbulanceEvent is EMERGENCY_CALL_EVENT
                                                        || doc.AmbulanceEvent is PREGNANCY_EVENT
														|| (doc.AmbulanceEvent is EXAMINATION_BASE
															&& !(doc.AmbulanceEvent is EXAMINATION_PRO)
															&& LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription(TREATMENT_EVENT.ObjectDescription).Index)) {
                                                        outcome = (OUTCOM_OF_INSPECTION)doc.Apartment.GetInstance(OUTCOM_OF_INSPECTION.ObjectDescription, true);
                                                    } else {
                                                        if (doc.AmbulanceEvent is CONSCRIPT_CONSULTATION_EVENT
                                                            && doc.EntryType.EqualsTo(_enumHolder.Get<EnumHolder>()["EntryType", EnumTypes.EntryType.Ambulance])) {
                                                            outcome = (OUTCOME_OF_INSPECTION)doc.Apartment.GetInstance(OUTCOME_OF_CONSCRIPT_CONSULTATION.ObjectDescription, true);
                                                        } else if (doc.AmbulanceEvent is MENTAL_INSPECTION_EVENT
                                                            && doc.EntryType.EqualsTo(_enumHolder.Get<EnumHolder>()["EntryType", EnumTypes.EntryType.Ambulance])) {
                                                            outcome = (OUTCOME_OF_INSPECTION)doc.Apartment.GetInstance(OUTCOME_OF_MENTAL_INSPECTION.ObjectDescription, true);
                                                        } else if (doc.AmbulanceEvent is TRAUMATOLOGY_CONSULTATION_EVENT
                                                            && doc.EntryType.EqualsTo(_enumHolder.Get<EnumHolder>()["EntryType", EnumTypes.EntryType.Ambulance])) {
                                                            outcome = (OUTCOME_OF_INSPECTION)BaseObject.GetInstance(OUTCOME_OF_TRAUMATOLOGY.ObjectDescription, true);
                                                        } else if (doc.AmbulanceEvent is EXAMINATION_PRO
                                                            && doc.EntryType.EqualsTo(_enumHolder.Get<EnumHolder>()["EntryType", EnumTypes.EntryType.Ambulance])) {
                                                            // Professional examinations share one outcome per
                                                            // event. The event is reloaded and its outcome
                                                            // looked up by event ID; an existing single match is
                                                            // reused instead of creating another.
                                                            AMBULANCE_EVENT parentEvent = doc.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(null);
                                                            QueryResult res = new Query(OUTCOME_OF_EXAMINATION_PRO.ObjectDescription
                                                                , new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID)
                                                                    , parentEvent.EventID.Value)).Run();

                                                            if (res.Count == 1) {
                                                                outcome = (OUTCOME_OF_EXAMINATION_PRO)res[0];
                                                            } else {
                                                                // New outcome: the event and its card are attached
                                                                // in the outcome's own apartment. The card is
                                                                // fetched first because the copy needs it.
                                                                OUTCOME_OF_EXAMINATION_PRO oProEv = (OUTCOME_OF_EXAMINATION_PRO)doc.Apartment.GetInstance(OUTCOME_OF_EXAMINATION_PRO.ObjectDescription, true);
                                                                oProEv.AmbulanceEvent = parentEvent.GetTheSame(oProEv.Apartment);
                                                                parentEvent.FetchAttributes.Add(EVENT_BASE.sipAmbulanceCard);
                                                                parentEvent.Fetch(false);
                                                                oProEv.AmbulanceCard = parentEvent.AmbulanceCard.GetTheSame(oProEv.Apartment);

                                                                EXAMINATION_PRO exPro = (EXAMINATION_PRO)parentEvent;
                                                                // Loads the examination patient's ID, then queries
                                                                // that patient's work factors to seed one factor
                                                                // outcome per examination factor.
                                                                exPro.FetchAttributes.Add(new Path(EXAMINATION_PRO.sipExaminationPatient
                                                                    , EXAMINATION_PATIENT.siaExaminationPatientID));
                                                                exPro.Fetch(false);
                                                                Query q3 = new Query(EXAMINATION_PATIENT.ObjectDescription);
                                                                q3.ReturnAttributes.Add(new Path(EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors
                                                                    , EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor));
                                                                q3.Condition = new Criteria(new Criterion(EXAMINATION_PATIENT.siaExaminationPatientID
                                                                    , exPro.ExaminationPatient.ExaminationPatientID.Value));
                                                                var res3 = q3.Run();

                                                                // Seeding happens only when the patient query
                                                                // returns exactly one row. Work factors that are not
                                                                // EXAMINATION_FACTOR are skipped, and each seeded
                                                                // row starts with the Undefined conclusion.
                                                                if (res3.Count == 1) {
                                                                    foreach (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR epbefwf in ((EXAMINATION_PATIENT)res3[0]).ExaminationPatientBaseExaminationWorkFactors) {
                                                                        EXAMINATION_FACTOR ef = epbefwf.BaseExaminationWorkFactor as EXAMINATION_FACTOR;
                                                                        if (ef != null) {
                                                                            var factor = (EXAMINATION_FACTOR_OUTCOME_OEP)oProEv.ExaminationFactorOutcomeOeps.AddNewChild();
                                                                            factor.ExaminationFactor = ef.GetTheSame(factor.Apartment);
                                                                            factor.Conclusion.Value = (int)ExaminationProConclusion.Undefined;
                                                                        }
                                                                    }
                                                                }

                                                                outcome = oProEv;
                                                            }
                                                        } else if (doc.AmbulanceEvent is SPORTS_MEDICAL_EVENT
                                                            && doc.EntryType.EqualsTo(_enumHolder.Get<EnumHolder>()["EntryType", EnumTypes.EntryType.Ambulance])) {

                                                            // Sports outcomes also set the inspection's post to
                                                            // the current user's post.
                                                            outcome = (OUTCOME_OF_INSPECTION)doc.Apartment.GetInstance(OUTCOME_OF_SPORTS_MEDICINE.ObjectDescription, true);
                                                            doc.Post = LocalConfiguration.CurrentPost;
                                                        } else {
                                                            outcome = (OUTCOME_OF_INSPECTION)doc.Apartment.GetInstance(OUTCOME_OF_CONSULTATION.ObjectDescription, true);
                                                        }

														// Every non-treatment outcome marks the visit as
														// taking place at the policlinic.
														doc.VisitLocation.Value = VisitLocations.Policlinic;
													}
													// Shared outcome defaults: the visit's post, and a
													// posting date taken from the visit date or else
													// today. The event is refetched so its card can be
													// copied to the outcome before the outcome is linked
													// to the inspection.
													outcome.Post = visit.Post;
													outcome.PostingDate.Value = !visit.VisitDate.IsNull ? visit.VisitDate.Value : LocalConfiguration.GetDateTime().Date;
													doc.AmbulanceEvent.FetchAttributes = new PathsCollection(EVENT_BASE.sipAmbulanceCard);
													doc.AmbulanceEvent.Fetch(false);
													outcome.AmbulanceCard = doc.AmbulanceEvent.AmbulanceCard;
													outcome.AmbulanceEvent = doc.AmbulanceEvent;
													doc.OutcomeRecord = outcome;
												}
												// For consultation events, a main medical
												// examination is created and linked to the event,
												// taking the post from the consultation event.
												if (doc.MedicalExamination == null
                                                    && doc.AmbulanceEvent is CONSULTATION_EVENT) {

													doc.MedicalExamination = (MEDICAL_EXAMINATION)doc.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN.ObjectDescription, true);
													doc.MedicalExamination.AmbulanceEvent = doc.AmbulanceEvent;
													doc.MedicalExamination.Post = ((CONSULTATION_EVENT)doc.AmbulanceEvent).Post;
													
													// With a visit date, both examination and posting
													// dates use it; without one, only the posting date
													// is set to today.
													if (!doc.VisitDate.IsNull) {
														doc.MedicalExamination.ExaminationDate.Value = doc.VisitDate.Value;
														doc.MedicalExamination.PostingDate.Value = doc.VisitDate.Value;
													} else {
														doc.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
													}

													// If the entry has an ambulance record, that record
													// is loaded into the inspection's apartment by data
													// index and key. Entry, examination and record are
													// then linked together.
													if (doc.EntryAmbulance != null) {
														doc.EntryAmbulance.FetchAttributes = new PathsCollection(ENTRY_AMBULANCE.sipAmbulanceRecord);
														doc.EntryAmbulance.Fetch(false);
														if (doc.EntryAmbulance.AmbulanceRecord != null) {
															AMBULANCE_RECORD rec = (AMBULANCE_RECORD)doc.Apartment.GetInstance(
																doc.EntryAmbulance.AmbulanceRecord.DataIndex, doc.EntryAmbulance.AmbulanceRecord.PrimaryKey);
                                                            MEDICAL_RECORD.LinkEntryWithMedicalRecord(doc.EntryAmbulance, doc.MedicalExamination, rec);
														}
													}
												}
											}
											// A true "IsDirty" parameter opens the form already
											// marked as changed; a missing parameter leaves it
											// clean.
											bool isDirty = false;
											if (process.GetParameterValue("IsDirty") != null) {
												isDirty = (bool)process.GetParameterValue("IsDirty");
											}
											if (isDirty) {
												form.SetDirty();
											}
										}
									} else if (obj is ANALYSIS) {
										form = new AnalysisSpecForm();
                                    } else if (obj is ROUTE_TO_DOCTOR_INSPECTION) {
                                        form = new RouteToDoctorInspectionForm();
                                        // Any non-empty "CommonSelectorUsage" value turns the
                                        // selector flag on.
                                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage"))) {
                                            ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                                        }
									} else if (obj is ROUTE_TO_DIAGNOSTICS) {
										form = new RouteToDiagnosticsForm();
                                        ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
										if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage"))) {
											((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
										}
									} else if (context == "operator" && obj is EMERGENCY_AMBULANCE) {
										form = new EmergencyAmbulanceForm();
									}
								} else if (context == "paid_service_doctor" && obj is ANALYSIS) {
									form = new AnalysisSpecForm();
								} else if (context == "route_remote_entry" && (obj is ROUTE_TO_DOCTOR_INSPECTION || obj is ROUTE_TO_DIAGNOSTICS)) {
									// The head process's "RouteRecord" data value marks that a
									// RouteRecordForm is already open. Only the first route object
									// under the same head process opens one.
									if (process.GetHeadProcess().GetDataValue("RouteRecord") == null) {
										form = new RouteRecordForm();
										process.GetHeadProcess().SetDataValue("RouteRecord", "RouteRecord");
									}
								}
								// Same attachment as in Prepare; SendOnServer was already turned
								// off above.
								if (form != null) {
									form.Data = obj;
									form.SchemaComponent = this;
									Process p = new Process("COMMAND_OPEN_FORM", form);
									process.Add(p);
								}
							}
							break;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Turns an appointment entry into a form to open. Sick-call links run a client-side
		/// dialogue that chooses or creates the event and inspection. Other entries go through a
		/// server process that returns the process to run. Every cancel or error returns before any
		/// child process is added.
		/// </summary>
		public static void OpenEntry(ENTRY_AMBULANCE ea, Process process, string context, EnumHolder enumHolder) {
			// The entry's event is loaded for every entry. The medical service is loaded only for
			// medical-service entries, with the path cast to that entity.
			ea.FetchAttributes = new PathsCollection(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent));
			ea.FetchAttributes.Add(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipMedicalService));
			ea.Fetch(false);

			SICK_CALL_ACCEPT_LINK scal = ea as SICK_CALL_ACCEPT_LINK;
			if (scal != null) {
				scal.FetchAttributes = new PathsCollection();
				scal.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipPatient, PATIENT.sipAmbulanceCard));
				scal.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent));
				scal.Fetch(false);

				// A sick call without a patient is edited as a clone in a modal form. Its changes
				// are merged back only when the form returns a sick call; a cancel aborts and
				// leaves the original untouched.
				if (scal.SickCallBase.Patient == null) {
					//New patient
					SICK_CALL_BASE sickCall = OpenFormProcess.OpenModal(scal.SickCallBase.Clone(), context) as SICK_CALL_BASE;
					if (sickCall != null) {
						scal.SickCallBase.MergeFrom(sickCall);
					} else {
						return;
					}
				}

				// Checked again because the merge above may have supplied the patient.
				if (scal.SickCallBase.Patient != null) {
					Process openEntryProcess = new Process("OpenSickCallEntryProcess", ea);
					openEntryProcess.SetParameterValue("context", context);
					// The server process validates the entry; an "error" string in its output is
					// shown and ends the flow.
					ProcessOutput output = openEntryProcess.Run();
					string errorMessage = output["error"] as string;
					if (errorMessage != null) {
						MessageBox.Show(errorMessage, "Обработка вызова на дом", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// The returned link is added to the apartment. The event starts as the one
					// already linked to the entry and may be replaced below.
					SICK_CALL_ACCEPT_LINK retvalue = output[openEntryProcess] as SICK_CALL_ACCEPT_LINK;
					if (retvalue != null) {
						scal.Apartment.Add(retvalue);
						AMBULANCE_EVENT evt = scal.AmbulanceEvent;
						DOCTOR_INSPECTION avis = null;
						AMBULANCE_CARD card = (AMBULANCE_CARD)scal.SickCallBase.Patient.GetAttribute(PATIENT.sipAmbulanceCard);
						// Without a card, one is created on the server for the patient and the
						// main LPU. Event and inspection matching is skipped, because a new card
						// has no events.
						if (card == null) {
							Process openCardProcess = new Process("CreateAmbulanceCardProcess");
							openCardProcess.SetParameterValue("patient_id", scal.SickCallBase.Patient.PatientID.Value);
							openCardProcess.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
							card = (AMBULANCE_CARD)openCardProcess.Run()["AmbulanceCard"];
							scal.Apartment.Add(card);
						} else {
							// With a card, the server may return candidate events for the user to
							// choose from. Cancel aborts, and an empty choice is accepted only
							// when the user asked for a new event.
							QueryResult dt = output["QueryResult"] as QueryResult;
							if (dt != null && dt.Count > 0) {
								using (SelectAmbEventForm form = new SelectAmbEventForm(dt, context)) {
									if (form.ShowDialog() != DialogResult.OK) {
										return;
									}
									evt = form.AmbulanceEvent;
									scal.AmbulanceEvent = evt;
									if (evt == null && form.Result != SelectAmbEventForm.SelectionResult.NewEvent) {
										return;
									}
								}
							}
							if (evt != null) {
								// Therapy flag: the entry resource's post type code is one of the
								// therapy codes.
								bool therapy = Array.Exists(POST_TYPE.TherapyCodes, x => x == scal.Resource.PostType.Code.Value);
								IList<DOCTOR_INSPECTION> same = new List<DOCTOR_INSPECTION>(evt.DoctorInspections.Count);
								IList<DOCTOR_INSPECTION> postType = new List<DOCTOR_INSPECTION>(evt.DoctorInspections.Count);
								// Inspections dated on or before the entry date are sorted into
								// two groups. Those by the same post go to "same". Those by
								// another post of the same post type, or where both posts are
								// therapy types, go to "postType". For example, with the entry on
								// day 10, an inspection on day 8 by the same post goes to "same",
								// and one on day 12 is ignored.
								foreach (DOCTOR_INSPECTION di in evt.DoctorInspections) {
									// refferal date <= call accept date
									if (di.VisitDate.Value <= scal.EntryDate.Value) {
										if (BaseObject.Equals(di.Post, scal.Resource)) {
											same.Add(di);
										} else if (scal.Resource is POST
											&& (
												BaseObject.Equals(((POST)di.Post).PostType, ((POST)scal.Resource).PostType)
												|| therapy && Array.Exists(POST_TYPE.TherapyCodes, x => x == ((POST)di.Post).PostType.Code.Value)
												)
										) {
											postType.Add(di);
										}
									}
								}
								// Same-post matches take precedence. One match is used directly;
								// several open a modal list limited to their visit IDs, and a
								// cancel aborts. The post-type group is used only when no
								// same-post match exists.
								if (same.Count == 1) {
									avis = same[0];
								} else if (same.Count > 1) {
									Guid[] visits = new Guid[same.Count];
									for (int i = 0; i < same.Count; i++) {
										visits[i] = same[i].VisitID.Value;
									}
									StandardListFormParameters param = new StandardListFormParameters();
									param.Entity = DOCTOR_INSPECTION.ObjectDescription;
									param.Context = context;
									param.HiddenFilterLexem = new Criterion(VISIT.siaVisitID, visits, CriterionOperator.In);
									param.FetchAttributes = new PathsCollection();
									param.FetchAttributes.Add(new Path(VISIT.siaVisitDate));
									param.FetchAttributes.Add(new Path(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
									param.SaveListState = false;
									avis = (DOCTOR_INSPECTION)OpenListProcess.OpenListModal(param);
									if (avis == null) {
										return;
									}
								} else if (postType.Count == 1) {
									avis = postType[0];
								} else if (postType.Count > 1) {
									Guid[] visits = new Guid[postType.Count];
									for (int i = 0; i < postType.Count; i++) {
										visits[i] = postType[i].VisitID.Value;
									}
									StandardListFormParameters param = new StandardListFormParameters();
									param.Entity = DOCTOR_INSPECTION.ObjectDescription;
									param.Context = context;
									param.HiddenFilterLexem = new Criterion(VISIT.siaVisitID, visits, CriterionOperator.In);
									param.FetchAttributes = new PathsCollection();
									param.FetchAttributes.Add(new Path(VISIT.siaVisitDate));
									param.FetchAttributes.Add(new Path(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
									param.SaveListState = false;
									avis = (DOCTOR_INSPECTION)OpenListProcess.OpenListModal(param);
									if (avis == null) {
										return;
									}
								}
							}
						}

						// With no event, one of the LPU's default type is created, dated the entry
						// date, with the sick purpose, on a card created if needed. The operator
						// context becomes sickCallOperator, so Notify opens
						// EventDORDERELForm(true). Cancelling the modal form aborts.
						if (evt == null) {
							evt = (AMBULANCE_EVENT)BaseObject.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);

							if (card == null) {
								Process openCardProcess = new Process("CreateAmbulanceCardProcess");
								openCardProcess.SetParameterValue("patient_id", scal.SickCallBase.Patient.PatientID.Value);
								openCardProcess.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
								card = (AMBULANCE_CARD)openCardProcess.Run()["AmbulanceCard"];
								evt.Apartment.Add(card);
							}

							evt.AmbulanceCard = card;
							evt.EventDate.Value = scal.EntryDate.Date;
							evt.EventPerpose = enumHolder["DirectionPerpose", EnumTypes.DirectionPerpose.Sick, evt.Apartment];
							if (context == "operator") context = "sickCallOperator";
							evt = OpenFormProcess.OpenModal(evt, context) as AMBULANCE_EVENT;
							if (evt == null) {
								return;
							}
							scal.AmbulanceEvent = evt;
						}

						// An existing consultation with no visit or repeat visit on the entry date
						// prompts the user. Yes keeps it and adds a repeat visit, No starts a new
						// consultation, and Cancel aborts. A visit already on that date skips the
						// question.
						if (avis != null) {
							bool addReferral = avis.VisitDate.Value == scal.EntryDate.Value;
							if (!addReferral) {
								foreach (DOCTOR_INSPECTION_RE avisRe in avis.DoctorInspectionRes) {
									if (avisRe.VisitDate.Value == scal.EntryDate.Value) {
										addReferral = true;
										break;
									}
								}
							}
							if (!addReferral) {
								var res = MessageBox.Show(string.Format(
									"Хотите добавить повторное посещение?{0}Да - повторное посещение к существующей консультации от {1:dd.MM.yyyy}{0}Нет - первичное посещение (новая консультация)",
									Environment.NewLine, avis.VisitDate.Value), "Выбор консультации", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
								if (res == DialogResult.Yes) {
									// the existing consultation is kept
								} else if (res == DialogResult.No) {
									avis = null;
								} else {
									return;
								}
							}
						}

						// Captured before a new inspection may be created, so it is null in that
						// case until set below.
						BaseObject formObject = avis;
						if (avis == null) {
							// New inspection: linked to the entry and to both of the event's visit
							// lists, with the entry's resource as post, the entry date, hospital
							// location and ambulance entry type.
							avis = (AMBULANCE_DOCTOR_INSPECTION)scal.Apartment.GetInstance(AMBULANCE_DOCTOR_INSPECTION.ObjectDescription, true);
							avis.EntryAmbulance = (ENTRY_AMBULANCE)scal;
							evt.DoctorVisits.Add(avis);
							evt.DoctorInspections.Add(avis);
							avis.AmbulanceEvent = evt;
							avis.Post = (POST)scal.Resource;
							avis.VisitDate.Value = scal.EntryDate.Date;
							avis.VisitLocation.Value = VisitLocations.Hospital;
							((AMBULANCE_DOCTOR_INSPECTION)avis).EntryType = enumHolder["EntryType", EnumTypes.EntryType.Ambulance, avis.Apartment];
							// Outside the operator contexts, a main medical examination is created
							// and filled from the entry, and the form opens on it instead of the
							// inspection.
							if (context != "sickCallOperator" && context != "operator") {
								MEDICAL_EXAMINATION_MAIN doc = (MEDICAL_EXAMINATION_MAIN)avis.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN.ObjectDescription, true);
								avis.MedicalExamination = doc;
								ENTRY_AMBULANCE.FillExamination(doc, scal, avis.AmbulanceEvent);
								formObject = avis.MedicalExamination;
							}
							if (formObject == null) {
								formObject = avis;
							}
						} else if (context != "sickCallOperator" && context != "operator") {
							avis.FetchAttributes = new PathsCollection(DOCTOR_VISIT.sipMedicalExamination);
							avis.Fetch(false);
							if (avis.MedicalExamination == null) {
								MEDICAL_EXAMINATION_MAIN doc = (MEDICAL_EXAMINATION_MAIN)avis.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN.ObjectDescription, true);
								avis.MedicalExamination = doc;
								ENTRY_AMBULANCE.FillExamination(doc, scal, avis.AmbulanceEvent);
							}
							formObject = avis.MedicalExamination;
						}

						// The child open-form process carries the entry as "entry"; Notify's
						// doctor-visit branch reads that parameter.
						Process p = OpenFormProcess.Create(formObject);
						p.SetParameterValue("entry", scal);
						process.Add(p);
					}
				}
			} else {
				ENTRY_TO_MEDSERVICE dme = ea as ENTRY_TO_MEDSERVICE;
				// Non-dentist service entries are passed to the server with the context and the
				// IsCrazyClinic flag. The first returned process is the one opened.
				if (dme != null && !(dme.MedicalService is DENTIST_SERVICE)) {
					Process openEntryProcess = new Process("OpenMedServiceEntryProcess", ea);
					openEntryProcess.SetParameterValue("context", context);
                    openEntryProcess.SetParameterValue("isCrazyClinic", PaidServicesClientModule.IsCrazyClinic);
					ProcessOutput output = openEntryProcess.Run();
					string errorMessage = output["error"] as string;
					if (errorMessage != null) {
						MessageBox.Show(errorMessage, "Обработка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					Process[] procs = output["proc"] as Process[];
					if (procs != null) {
						EndOpenEntryProc(ea, process, procs[0], context);
					}
				} else if (ea.AmbulanceEvent is EMERGENCY_EVENT) {
					Process openEntryProcess = new Process("OpenHospitalEntryProcess", ea);
					openEntryProcess.SetParameterValue("context", context);
					ProcessOutput output = openEntryProcess.Run();
					if (output["error"] != null) {
						MessageBox.Show((string)output["error"], "Обработка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					StandardListFormParameters param = output["Param"] as StandardListFormParameters;
                    if (param == null) {
						Process[] procs = output["proc"] as Process[];
						if (procs != null) {
							EndOpenEntryProc(ea, process, procs[0], context);
						}
						return;
					}
					// The picked examination is passed to the second stage as chosen, including
					// null when nothing was picked.
					MEDICAL_EXAMINATION_MAIN exam = (MEDICAL_EXAMINATION_MAIN)OpenListProcess.OpenListModal(param);
					ENTRY_AMBULANCE modifyEntry = ea.GetTheSame<ENTRY_AMBULANCE>(new PathsCollection(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent)), null);
					openEntryProcess = new Process("OpenHospitalEntryProcess", modifyEntry);
					openEntryProcess.SetParameterValue("context", context);
					openEntryProcess.SetParameterValue("firstStage", false);
					openEntryProcess.SetParameterValue("MEDICAL_EXAMINATION", exam);
					output = openEntryProcess.Run();
					if (output["error"] != null) {
						MessageBox.Show((string)output["error"], "Обработка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					Process[] procz = output["proc"] as Process[];
					if (procz != null) {
						EndOpenEntryProc(ea, process, procz[0], context);
					}
				} else {
					// All other entries follow the same two-stage protocol, choosing an ambulance
					// doctor inspection instead of an examination.
					Process openEntryProcess = new Process("OpenEntryAmbulanceProcess", ea);
					openEntryProcess.SetParameterValue("context", context);
					ProcessOutput output = openEntryProcess.Run();
					if (output["error"] != null) {
						MessageBox.Show((string)output["error"], "Обработка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					StandardListFormParameters param = output["Param"] as StandardListFormParameters;
                    if (param == null) {
						Process[] procs = output["proc"] as Process[];
						if (procs != null) {
							EndOpenEntryProc(ea, process, procs[0], context);
						}
						return;
					}
					AMBULANCE_DOCTOR_INSPECTION vis = (AMBULANCE_DOCTOR_INSPECTION)OpenListProcess.OpenListModal(param);
					ENTRY_AMBULANCE modifyEntry = ea.GetTheSame<ENTRY_AMBULANCE>(new PathsCollection(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent)), null);
					openEntryProcess = new Process("OpenEntryAmbulanceProcess", modifyEntry);
					openEntryProcess.SetParameterValue("context", context);
					openEntryProcess.SetParameterValue("firstStage", false);
					openEntryProcess.SetParameterValue("VISIT", vis);
					output = openEntryProcess.Run();
					if (output["error"] != null) {
						MessageBox.Show((string)output["error"], "Обработка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					Process[] procz = output["proc"] as Process[];
					if (procz != null) {
						EndOpenEntryProc(ea, process, procz[0], context);
					}
				}
			}
		}

        /// <summary>
        /// A single service gives a one-element list; any other result is enumerated as a
        /// QueryResult of services.
        /// </summary>
        internal static List<MEDICAL_SERVICE> AddDoctorVisitServices(object result) {
            List<MEDICAL_SERVICE> res = new List<MEDICAL_SERVICE>();
            if (result is MEDICAL_SERVICE) {
                res.Add((MEDICAL_SERVICE)result);
            } else {
                foreach (MEDICAL_SERVICE ms in (QueryResult)result) {
                    res.Add(ms);
                }
            }
            return res;
        }

		/// <summary>
		/// Stores the visit's unit total in Quantity. An operation's own Uet is used when set.
		/// Otherwise the first date-sorted cost that passes the LPU rule, has a Uet, is not later
		/// than the visit date and satisfies its age-group criteria contributes Uet times Ratio.
		/// For example, one operation with Uet 1.5 plus one priced at 2 with ratio 0.5 gives 2.5.
		/// </summary>
		public static void SetUet(DOCTOR_VISIT visit) {
			decimal? ut = 0;
            // Prefetches each operation's service performer and its costs' age-group LPU, so the
            // loop below reads them without extra loads.
            visit.FetchAttributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")
				, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
            visit.FetchAttributes.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")
                , AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
			visit.Fetch(false);
			if (visit.DoctorVisitServices.Count > 0) {
				foreach (AMBULANCE_SURGICAL_OPERATION aso in visit.DoctorVisitServices) {
					if (!aso.Uet.IsNull) {
						ut += aso.Uet.Value;
						continue;
					}
					ChildList frs = aso.MedicalService.ServiceCosts;
					frs.Sort(new LexemList(SERVICE_COST.siaDate), new bool[] { true });
					foreach (SERVICE_COST sc in frs) {
                        // LPU rule: a service with no performer LPU accepts costs with no age
                        // group or an age group without an LPU. A service with a performer LPU
                        // accepts costs with no age group or an age group that has an LPU.
                        if ((aso.MedicalService.PerformerLpu == null && (sc.AgeGroup == null || sc.AgeGroup.LpuMain == null)
                            || (aso.MedicalService.PerformerLpu != null && (sc.AgeGroup == null || sc.AgeGroup.LpuMain != null)))
                            && !sc.Uet.IsNull && sc.Date.Value <= visit.VisitDate.Value
                        ) {
                            ILexem sexp = null;
                            if (sc.AgeGroup != null) {
                                // Age-group criteria are stored as serialized expressions. The
                                // event is fetched with the attributes the expression needs, and
                                // the "ActualDate" query is resolved to the visit date before
                                // evaluation.
                                sexp = (ILexem)XmlHRSerializer.ReadString(sc.AgeGroup.Criteria.Value);
                                visit.AmbulanceEvent.FetchAttributes = LexemProcessor.GetRequiredAttributes(sexp);
                                visit.AmbulanceEvent.Fetch(false);
                                Dictionary<string, ILexem> rs = new Dictionary<string, ILexem>();
                                rs["ActualDate"] = new ConstOperand(visit.VisitDate.Value);
                                UserQueryOperand.ImportResolvedUserQueries(sexp, rs);
                            }
                            // A cost without an age group matches unconditionally; only the first
                            // matching cost per operation is added.
                            if (sexp == null || (bool)sexp.Evaluate(visit.AmbulanceEvent)) {
                                ut += sc.Uet.Value * (decimal)(aso.Ratio.Value);
                                break;
                            }
                        }
					}
				}
			}
			// A zero total clears Quantity only if it holds a value. A non-zero total is written
			// only when it differs, so unchanged visits are not edited.
			if (ut == 0) {
				if (!visit.Quantity.IsNull) {
					visit.Quantity.IsNull = true;
				}
			} else if (visit.Quantity.IsNull || visit.Quantity.Value != ut) {
				visit.Quantity.Value = (decimal)ut;
			}
		}

        /// <summary>
        /// Applies the same cost-matching rules as SetUet for a given event, service and date,
        /// returning the first matching cost or null when none qualifies.
        /// </summary>
        internal static SERVICE_COST GetServiceCost(AMBULANCE_EVENT ev, MEDICAL_SERVICE ms, DateTime dt) {
			ms.FetchAttributes.Add(MEDICAL_SERVICE.sipPerformerLpu);
			ms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
			ms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
			ms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
			ms.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
			ms.Fetch(false);
			ChildList frs = ms.ServiceCosts;
			frs.Sort(new LexemList(SERVICE_COST.siaDate), new bool[] { true });
			foreach (SERVICE_COST sc in frs) {
				if ((ms.PerformerLpu == null && (sc.AgeGroup == null || sc.AgeGroup.LpuMain == null)
					|| (ms.PerformerLpu != null && (sc.AgeGroup == null || sc.AgeGroup.LpuMain != null)))
					&& !sc.Uet.IsNull && sc.Date.Value <= dt
				) {
					ILexem cr = null;
					if (sc.AgeGroup != null) {
						cr = (ILexem)XmlHRSerializer.ReadString(sc.AgeGroup.Criteria.Value);
						ev.FetchAttributes = LexemProcessor.GetRequiredAttributes(cr);
						ev.Fetch(false);
						Dictionary<string, ILexem> resolvedQueries = new Dictionary<string, ILexem>();
						resolvedQueries["ActualDate"] = new ConstOperand(dt);
						UserQueryOperand.ImportResolvedUserQueries(cr, resolvedQueries);
					}
					if (cr == null || (bool)cr.Evaluate(ev)) {
						return sc;
					}
				}
			}
			return null;
		}

        /// <summary>
        /// The outcome and all accompanying diseases take the inspection date when the inspection
        /// is new, its visit date was edited, or the outcome is new. Otherwise only new
        /// accompanying diseases with no posting date get it. For example, reopening a saved
        /// inspection with an unchanged date touches only newly added diseases.
        /// </summary>
        public static void UpdatePostingDate(OUTCOME_OF_INSPECTION outcome, DOCTOR_INSPECTION inspection) {
            bool update = false;
            if (inspection.IsNew) {
                update = true;
            } else if (inspection.VisitDate.WasEdited || outcome.IsNew) {
                update = true;
            }
            if (update) {
                outcome.PostingDate.Value = inspection.VisitDate.Date;
                foreach (OUTCOME_OF_INSPECTION acc in outcome.AccompanyingDiseasess) {
                    acc.PostingDate.Value = inspection.VisitDate.Date;
                }
            } else {
                foreach (OUTCOME_OF_INSPECTION acc in outcome.AccompanyingDiseasess) {
                    if (acc.IsNew && acc.PostingDate.IsNull) {
                        acc.PostingDate.Value = inspection.VisitDate.Date;
                    }
                }
            }
        }

		/// <summary>
		/// Builds and runs a bill for a movement result, an examination or a doctor visit. Date,
		/// OMS policy and entity index are taken from the object; any other type returns silently.
		/// The region setting picks the SCHET entity and how its programme is chosen.
		/// </summary>
		public static void GetBill(BaseObject bObj) {
			int idLpu = LocalConfiguration.LpuSettings.Region;
			
			DateTime date;
			POLICY policy;
			int billObj;
			if (bObj is MOVEMENT_RESULT) {
				MOVEMENT_RESULT res = (MOVEMENT_RESULT)bObj;
				date = res.DatOut.Value.Date;
				policy = res.AmbulanceCard.Patient.GetPolicyOMS(date);
				billObj = BaseObject.GetObjectDescription(MOVEMENT_RESULT.ObjectDescription).Index;
			} else if (bObj is EXAMINATION_BASE) {
				EVENT_BASE res = (EVENT_BASE)(EXAMINATION_BASE)bObj;
				date = res.CloseDate.Value;
				policy = res.AmbulanceCard.Patient.GetPolicyOMS(date);
				billObj = BaseObject.GetObjectDescription(EXAMINATION_BASE.ObjectDescription).Index;
			}
			else if (bObj is DOCTOR_VISIT) {
				VISIT visit = (VISIT)(DOCTOR_VISIT)bObj;
				date = visit.AmbulanceEvent.CloseDate.Value;
				policy = visit.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyOMS(date);
				billObj = BaseObject.GetObjectDescription(DOCTOR_VISIT.ObjectDescription).Index;
			} else {
				return;
			}

			if (policy != null) {
				SCHET reportSchet;

				// Each region value in this set maps to its own SCHET entity; the final else
				// covers the remaining value.
				if (new int[] { 3, 9, 7, 12 }.Contains(idLpu)) {
					if (idLpu == 12) {
						reportSchet = (SCHET) bObj.Apartment.GetInstance("AKUZ.SCHET_44", true);
					} else if (idLpu == 7) {
						reportSchet = (SCHET) bObj.Apartment.GetInstance("AKUZ.SCHET_83", true);
					} else if (idLpu == 9) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_06", true);
					} else {
						reportSchet = (SCHET) bObj.Apartment.GetInstance("AKUZ.SCHET_73", true);
					}

					// Contract search for the current LPU and the policy's insurer. The contract
					// must have started by the bill date and not finished before it, and its
					// programme must have a group for the billed entity. One match is used
					// directly; zero or several open a modal list with the same filter, and no
					// choice aborts.
					Query query = new Query(OMS_CONTRACT.ObjectDescription);
					query.ReturnAttributes.Add(new Path(OMS_CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.siaName));
					query.ReturnAttributes.Add(new Path(OMS_CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups));
					query.ReturnAttributes.Add(new Path(OMS_CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, VCLib.Entities.ENTITIES.siaEntName));
					Criteria crit = new Criteria();
					crit.Add(new Criterion(OMS_CONTRACT.sipWarrantyProgram, new ConstOperand((ConstOperand)null), true));
					crit.Add(new Criterion(OMS_CONTRACT.sichContractType, new ConstOperand((ConstOperand)null), true));
					crit.Add(new Criterion(OMS_CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
					crit.Add(new Criterion(OMS_CONTRACT.siaStartDate, new ConstOperand(date), CriterionOperator.LessOrEqual));
					crit.Add(new Criterion(OMS_CONTRACT.sipInsuranceCompany, new BaseObjectOperand(policy.InsuranceCompany)));
					Criteria dates = new Criteria(ConditionType.Or);
					dates.Add(new Criterion(OMS_CONTRACT.siaFinishDate, new ConstOperand(date), CriterionOperator.GreaterOrEqual));
					dates.Add(new Criterion(OMS_CONTRACT.siaFinishDate, new ConstOperand(null)));
					crit.Add(dates);
					CriterionChildExists child = new CriterionChildExists();
					child.Path = new Path(OMS_CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups);
					child.EntityName = WARRANTY_PROGRAM_GROUP.ObjectDescription;
					child.Condition= new Criterion(new Path(WARRANTY_PROGRAM_GROUP.sipEntity), new BaseObjectOperand(VCLib.Entities.ENTITIES.ObjectDescription, billObj));
					crit.Add(child);
					query.Condition = crit;
					query.Top = 2;
					QueryResult res = query.Run();
					CONTRACT contract = null;
					if (res.Count == 1) {
						contract = res[0] as CONTRACT;
					} else {
                        var param = new StandardListFormParameters();
                        param.Entity = OMS_CONTRACT.ObjectDescription;
                        param.HiddenFilterLexem = crit;
                        param.FetchAttributes = query.ReturnAttributes;
                        contract = (CONTRACT)OpenListProcess.OpenListModal(param);
					}
					if (contract != null) {
						reportSchet.WarrantyProgram = contract.WarrantyProgram;
						reportSchet.Contract = contract;
					} else {
						return;
					}
				} else if (new int[] { 8, 11, 13, 14, 15, 16, 17, 18 }.Contains(idLpu)) {
					if (idLpu == 11) {
						reportSchet = (SCHET) bObj.Apartment.GetInstance("AKUZ.SCHET_92", true);
					} else if (idLpu == 13) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_60", true);
					} else if (idLpu == 14) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_82", true);
					} else if (idLpu == 15) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_50", true);
					} else if (idLpu == 16) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_13", true);
					} else if (idLpu == 17) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_95", true);
					} else if (idLpu == 18) {
						reportSchet = (SCHET)bObj.Apartment.GetInstance("AKUZ.SCHET_90", true);
					} else {
						reportSchet = (SCHET) bObj.Apartment.GetInstance("AKUZ.SCHET_03", true);
					}

					// Warranty programmes valid through the bill date that have a group for the
					// billed entity. One match is used directly; otherwise the user picks from a
					// list, and no choice aborts.
					Query query = new Query(WARRANTY_PROGRAM.ObjectDescription);
					query.ReturnAttributes.Add(new Path(WARRANTY_PROGRAM.siaName));
					query.ReturnAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups));
					query.ReturnAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, VCLib.Entities.ENTITIES.siaEntName));
					Criteria crit = new Criteria();
					crit.Add(new Criterion(WARRANTY_PROGRAM.siaValidThrough, new ConstOperand(date), CriterionOperator.GreaterOrEqual));
					CriterionChildExists child = new CriterionChildExists();
					child.Path = new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups);
					child.EntityName = WARRANTY_PROGRAM_GROUP.ObjectDescription;
					child.Condition = new Criterion(new Path(WARRANTY_PROGRAM_GROUP.sipEntity), new BaseObjectOperand(VCLib.Entities.ENTITIES.ObjectDescription, billObj));
					crit.Add(child);
					query.Condition = crit;
					query.Top = 2;
					QueryResult res = query.Run();
					WARRANTY_PROGRAM warrProg = null;
					if (res.Count == 1) {
						warrProg = res[0] as WARRANTY_PROGRAM;
					} else {
                        var param = new StandardListFormParameters();
                        param.Entity = WARRANTY_PROGRAM.ObjectDescription;
                        param.HiddenFilterLexem = crit;
                        param.FetchAttributes = query.ReturnAttributes;
                        warrProg = (WARRANTY_PROGRAM)OpenListProcess.OpenListModal(param);
					}
					if (warrProg != null) {
						reportSchet.WarrantyProgram = warrProg;
					} else {
						return;
					}
				} else {
					MessageBox.Show("Получение справки недоступно для данного региона");
					return;
				}

				// The bill covers the calendar month of the date. For a date on the 15th of a
				// 30-day month, DateBegin is the 1st and DateEnd is the 30th, found by adding one
				// month to the 1st and stepping back a day.
				reportSchet.CODE.Value = 1;
				reportSchet.NSCHET.Value = 0.ToString();
				reportSchet.MONTH.Value = date.Month;
				reportSchet.YEAR.Value = date.Year;
				reportSchet.DateBegin.Value = new DateTime(reportSchet.YEAR.Value, reportSchet.MONTH.Value, 1);
				reportSchet.DateEnd.Value = reportSchet.DateBegin.Value.AddMonths(1).AddDays(-1);
				reportSchet.DSCHET.Value = date;
				reportSchet.LpuMain = LocalConfiguration.LpuMain;
				// One builder per group of the chosen programme, carrying the group ID and its
				// entity.
				foreach (WARRANTY_PROGRAM_GROUP wpg in reportSchet.WarrantyProgram.WarrantyProgramGroups) {
					SCHET_BUILDER sb = (SCHET_BUILDER)reportSchet.SchetBuilders.AddNewChild();
					sb.WarrantyProgramGroupId.Value = wpg.WarrantyProgramGroupID.Value;
					sb.Entities = wpg.Entity;
				}

				// The server builds the register for this single object. An error string is shown
				// and ends the flow; otherwise each returned file is opened by name.
				Process p = new Process("CreateSchetReestrProcessHandler", reportSchet);
				p.SetParameterValue("Bill", true);
				p.SetParameterValue("BillObject", bObj);

				ProcessOutput po = p.Run();
				string error = po[string.Empty] as string;
				Dictionary<string, byte[]> lf = po[p] as Dictionary<string, byte[]>;
				if (error != null) {
					MessageBox.Show(error, "Ошибка формирования счета.");
					return;
				}
				if (lf != null && lf.Count > 0) {
					foreach (KeyValuePair<string, byte[]> keyValuePair in lf) {
						ClientFile.OpenFileSimple(keyValuePair.Key, keyValuePair.Value);
					}
				} else {
					MessageBox.Show("Нет ответа.");
					return;
				}
			} else {
				// Without an OMS policy on the bill date no bill is built, and the date is shown
				// to the user.
				MessageBox.Show(string.Format("У пациента отсутствует полис ОМС на дату {0}", date.ToShortDateString()));
			}
		}

		/// <summary>
		/// Records a Delete request for the object's bill, giving the current user and time, the
		/// object's entity index and its key parsed as a Guid. The key string must be in Guid
		/// format.
		/// </summary>
		public static void DenyBill(BaseObject bObj) {
			RABBIT_BILL_REQUEST request = (RABBIT_BILL_REQUEST)bObj.Apartment.GetInstance("AKUZ.RABBIT_BILL_REQUEST", true);
			request.Users = LocalConfiguration.CurrentUser;
			request.BillObjectType.Value = bObj.Description.Index;
			request.BillObjectID.Value = new Guid(bObj.PrimaryKeyAsString);
			request.RequestType.Value = RabbitBillRequestType.Delete;
			request.RequestTime.Value = LocalConfiguration.GetDateTime();
			KernelInsertProcess.Create(request).Run();

		}

		/// <summary>
		/// Shared ending of the entry flows. The returned form object is re-registered in the
		/// entry's apartment, the context is set on the open-form process, and that process is
		/// added as a child of the caller's process.
		/// </summary>
		public static void EndOpenEntryProc(ENTRY_AMBULANCE ea, Process process, Process openDoctorForm, string context) {
			BaseObject note = openDoctorForm.Object as BaseObject;
			if (note != null) {
				//Note reference re-initialization
				note = ea.Apartment.Add(note); // Вытаскиваем объект из кеша, потом добавляем в сущность EntryAmbulance, чтобы он не грузился снова в следующие окна
				openDoctorForm.Object = note;
			}
			openDoctorForm.SetParameterValue("Context", context);
			process.Add(openDoctorForm);
		}
	}
}
