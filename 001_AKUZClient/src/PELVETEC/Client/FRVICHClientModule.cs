/*
 * Maps each FRVICH entity to its edit form for the client's open-form process. GetProcessKeys adds
 * one OpenForm key per entity to the keys from the base class. When an OpenForm process arrives,
 * Prepare picks a form by the entity name of the process object, binds the object and this module
 * to it, and adds an OpenFormProcess built from that form to the process. An entity name that
 * matches no case opens nothing, but the process is still marked not to be sent to the server.
 */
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
	class FRVICHClientModule : ClientModuleBase {
		public const string ScreeningContext = "screening";
		public const string ReferenceContext = "reference";
		public const string AdditionalContext = "additional";
		public const string UpdateContext = "UpdateContext";

		public override void InitializeModule(CommandCollection commands, Hashtable features) {
		}

		/// <summary>
		/// Checks through ClientModulesProcessor whether the module registered under Key is loaded.
		/// Key is a public static field that is not readonly, so assigning it elsewhere changes
		/// what this checks.
		/// </summary>
		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Identifies this module by a group name and a class name, and IsLoaded looks the module
		/// up by this value.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("PELVETEC", "FRVICHClientModule");

		/// <summary>
		/// Starts from the base class's keys and appends one (OpenForm, entity) pair for each of 24
		/// FRVICH entities. This list and the cases in Prepare are kept separately: the list names
		/// FRVICH_RESEARCH_RESULT_BASE while Prepare matches the QUAN and QUAL entities, so adding
		/// an entity means updating both places.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_PATIENT._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_PATIENT_DOCUMENT._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_PATIENT_RELATIVE._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_ADDRESS._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_REGISTRATION_RECORD._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_EXAM._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_RESEARCH_RESULT_BASE._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_PREVENTION._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_ADDRESS._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_DESEASE._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_STAGE._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_CONC._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_VISIT._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_HOSP._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_CHEKUP._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_CHEMO._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_DISP_EXAM._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_AVRT._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_AVRT_DRUG._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_RECIPE._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_RECIPE_RELEASED._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_EPID._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVICH_HIV_EPID_CONTACT._Entity));
			return keys;
		}
	
		public override void Prepare(Process process, ProcessOutput processOutput) {
			// Only OpenForm processes are handled, and any other process name passes through
			// untouched, including its SendOnServer value.
			if (process.Name == OpenFormProcess.Name) {
				// This is a direct cast, so an object that is not a BaseObject throws
				// InvalidCastException. A null object passes the cast and then throws
				// NullReferenceException at obj.Description.
				BaseObject obj = (BaseObject)process.Object;
				IForm f = null;
				// Read with the as operator, so a non-string parameter value gives null.
				string context = process.GetParameter(OpenFormProcess.Context) as string;
				
				// Chooses the form by comparing the name in the object's Description with each
				// entity's _Entity constant. For example, an object whose description name equals
				// FRVICH_HIV_DISP_VISIT._Entity gets a FrvichHivDispVisitForm.
				switch (obj.Description.Name) {
					case Entities.FRVICH_PATIENT._Entity:
						f = new FrvichPatientForm();
						break;
					case Entities.FRVICH_PATIENT_DOCUMENT._Entity:
						f = new FrvichPatientDocumentForm();
						break;
					case Entities.FRVICH_PATIENT_RELATIVE._Entity:
						f = new FrvichPatientRelativeForm();
						break;
					case Entities.FRVICH_ADDRESS._Entity:
						f = new FrvichAddressForm();
						break;
					case Entities.FRVICH_REGISTRATION_RECORD._Entity:
						f = new FrvichRegistrationRecordForm();
						break;
					case Entities.FRVICH_HIV_EXAM._Entity:
						f = new FrvichHivExamForm();
						break;
					case Entities.FRVICH_RESEARCH_RESULT_QUAN._Entity:
						f = new FrvichResearchResultQuanForm();
						break;
					case Entities.FRVICH_RESEARCH_RESULT_QUAL._Entity:
						f = new FrvichResearchResultQualForm();
						break;
					case Entities.FRVICH_PREVENTION._Entity:
						f = new FrvichPreventionForm();
						break;
					case Entities.FRVICH_HIV_ADDRESS._Entity:
						f = new FrvichHivAddressForm();
						break;
					case Entities.FRVICH_HIV_DISP._Entity:
						f = new FrvichHivDispForm();
						break;
					case Entities.FRVICH_HIV_DISP_DESEASE._Entity:
						f = new FrvichHivDispDeseaseForm();
						break;
					case Entities.FRVICH_HIV_DISP_STAGE._Entity:
						f = new FrvichHivDispStageForm();
						break;
					case Entities.FRVICH_HIV_DISP_CONC._Entity:
						f = new FrvichHivDispConcForm();
						break;
					case Entities.FRVICH_HIV_DISP_VISIT._Entity:
						f = new FrvichHivDispVisitForm();
						break;
					case Entities.FRVICH_HIV_DISP_HOSP._Entity:
						f = new FrvichHivDispHospForm();
						break;
					case Entities.FRVICH_HIV_DISP_CHEKUP._Entity:
						f = new FrvichHivDispChekupForm();
						break;
					case Entities.FRVICH_HIV_DISP_CHEMO._Entity:
						f = new FrvichHivDispChemoForm();
						break;
					case Entities.FRVICH_HIV_DISP_EXAM._Entity:
						f = new FrvichHivDispExamForm();
						break;
					case Entities.FRVICH_HIV_AVRT._Entity:
						f = new FrvichHivAvrtForm();
						break;
					case Entities.FRVICH_HIV_AVRT_DRUG._Entity:
						f = new FrvichHivAvrtDrugForm();
						break;
					case Entities.FRVICH_RECIPE._Entity:
						f = new FrvichRecipeForm();
						break;
					case Entities.FRVICH_HIV_RECIPE_RELEASED._Entity:
						f = new FrvichHivRecipeReleasedForm();
						break;
					case Entities.FRVICH_HIV_EPID._Entity:
						f = new FrvichHivEpidForm();
						break;
					case Entities.FRVICH_HIV_EPID_CONTACT._Entity:
						f = new FrvichHivEpidContactForm();
						break;
				}
				// f stays null when no case matched, so no form is added for an unknown entity
				// name.
				if (f != null) {
					// The form gets the same object the process carries and this module as its
					// schema component, and the wrapped open step is then added to the current
					// process.
					f.Data = obj;
					f.SchemaComponent = this;
					process.Add(OpenFormProcess.Create(f));
				}
				// Set for every OpenForm process that reaches this point, whether or not a form
				// was matched.
				process.SendOnServer = false;
			}
		}
	}
}
