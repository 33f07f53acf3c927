using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using Entities = AKUZ.Entities;

namespace AKUZ.Client {
	/// <summary>
	/// Client module that picks the editing form for each HIV register record type when an
	/// open-form process runs for it.
	/// </summary>
	class FRVICHClientModule : ClientModuleBase {
		public const string ScreeningContext = "screening";
		public const string ReferenceContext = "reference";
		public const string AdditionalContext = "additional";
		public const string UpdateContext = "UpdateContext";

		public override void InitializeModule(CommandCollection commands, Hashtable features) {
		}

		/// <summary>
		/// True only when the module registered under Key has been loaded.
		/// </summary>
		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		public static ComponentKey Key = new ComponentKey("PELVETEC", "FRVICHClientModule");

		/// <summary>
		/// Each key subscribes this module to the open-form process for one entity type. Prepare
		/// only receives processes for entity types listed here.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_PATIENT.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_PATIENT_DOCUMENT.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_PATIENT_RELATIVE.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_ADDRESS.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_REGISTRATION_RECORD.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_EXAM.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_RESEARCH_RESULT_BASE.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_PREVENTION.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_ADDRESS.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_DESEASE.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_STAGE.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_CONC.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_VISIT.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_HOSP.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_CHEKUP.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_CHEMO.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_DISP_EXAM.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_AVRT.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_AVRT_DRUG.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_RECIPE.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_RECIPE_RELEASED.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_EPID.EntityName));
			keys.Add(new ProcessKey(OpenFormCommand.Name, Entities.FRVICH_HIV_EPID_CONTACT.EntityName));
			return keys;
		}
	
		/// <summary>
		/// Opens the form that matches the record's entity name. Entity types with no case add no
		/// form process.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput) {
			if (process.Name == OpenFormCommand.Name) {
				BaseObject obj = (BaseObject)process.Object;
				IForm f = null;
				string context = process.GetParameter(OpenFormProcess.Context) as string;
				
				// The switch compares the entity description's name. A record is matched by that
				// name, not by its CLR type.
				switch (obj.Description.Name) {
					case Entities.FRVICH_PATIENT.EntityName:
						f = new FrvichPatientForm();
						break;
					case Entities.FRVICH_PATIENT_DOCUMENT.EntityName:
						f = new FrvichPatientDocumentForm();
						break;
					case Entities.FRVICH_PATIENT_RELATIVE.EntityName:
						f = new FrvichPatientRelativeForm();
						break;
					case Entities.FRVICH_ADDRESS.EntityName:
						f = new FrvichAddressForm();
						break;
					case Entities.FRVICH_REGISTRATION_RECORD.EntityName:
						f = new FrvichRegistrationRecordForm();
						break;
					case Entities.FRVICH_HIV_EXAM.EntityName:
						f = new FrvichHivExamForm();
						break;
					case Entities.FRVICH_RESEARCH_RESULT_QUAN.EntityName:
						f = new FrvichResearchResultQuanForm();
						break;
					case Entities.FRVICH_RESEARCH_RESULT_QUAL.EntityName:
						f = new FrvichResearchResultQualForm();
						break;
					case Entities.FRVICH_PREVENTION.EntityName:
						f = new FrvichPreventionForm();
						break;
					case Entities.FRVICH_HIV_ADDRESS.EntityName:
						f = new FrvichHivAddressForm();
						break;
					case Entities.FRVICH_HIV_DISP.EntityName:
						f = new FrvichHivDispForm();
						break;
					case Entities.FRVICH_HIV_DISP_DESEASE.EntityName:
						f = new FrvichHivDispDeseaseForm();
						break;
					case Entities.FRVICH_HIV_DISP_STAGE.EntityName:
						f = new FrvichHivDispStageForm();
						break;
					case Entities.FRVICH_HIV_DISP_CONC.EntityName:
						f = new FrvichHivDispConcForm();
						break;
					case Entities.FRVICH_HIV_DISP_VISIT.EntityName:
						f = new FrvichHivDispVisitForm();
						break;
					case Entities.FRVICH_HIV_DISP_HOSP.EntityName:
						f = new FrvichHivDispHospForm();
						break;
					case Entities.FRVICH_HIV_DISP_CHEKUP.EntityName:
						f = new FrvichHivDispChekupForm();
						break;
					case Entities.FRVICH_HIV_DISP_CHEMO.EntityName:
						f = new FrvichHivDispChemoForm();
						break;
					case Entities.FRVICH_HIV_DISP_EXAM.EntityName:
						f = new FrvichHivDispExamForm();
						break;
					case Entities.FRVICH_HIV_AVRT.EntityName:
						f = new FrvichHivAvrtForm();
						break;
					case Entities.FRVICH_HIV_AVRT_DRUG.EntityName:
						f = new FrvichHivAvrtDrugForm();
						break;
					case Entities.FRVICH_RECIPE.EntityName:
						f = new FrvichRecipeForm();
						break;
					case Entities.FRVICH_HIV_RECIPE_RELEASED.EntityName:
						f = new FrvichHivRecipeReleasedForm();
						break;
					case Entities.FRVICH_HIV_EPID.EntityName:
						f = new FrvichHivEpidForm();
						break;
					case Entities.FRVICH_HIV_EPID_CONTACT.EntityName:
						f = new FrvichHivEpidContactForm();
						break;
				}
				// f stays null when no case matched, and then no form process is added.
				if (f != null) {
					f.Data = obj;
					f.SchemaComponent = this;
					process.Add(OpenFormCommand.CreateProcess(f));
				}
				// Set for every open-form process, matched or not, so the request is handled on
				// the client and not passed on to the server.
				process.SendOnServer = false;
			}
		}
	}
}
