/*
 * Provides the hospital archive menus for medical cards and opens the forms for archive entities.
 * Initialize keeps the component info for ParametersHolder, which Prepare later uses to fill in
 * the current user on new archive locations, so Initialize must run before Prepare.
 * InitializeModule adds an archive search command and three archive lists. The search command
 * raises a named process that Prepare answers with a search form, while OpenForm processes for the
 * four archive entities get their forms by entity name. Every process this module handles is
 * marked not to be sent to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using Entities = AKUZ.Entities;
using STOR.Entities;

namespace AKUZ.Client {
	class HospitalArchiveOperatorClientModule : ClientModuleBase {
		public const string Context = "HospitalArchiveOperator";
		public static ComponentKey Key = new ComponentKey("PELVETEC", "HospitalArchiveOperatorClientModule");

		/// <summary>
		/// Name of the sub-collection of the hospital collection that holds the three archive
		/// lists.
		/// </summary>
		private const string MedicalcardArchiveTree = "Архив стационара";
		private const string MedicalcardArchiveAccept = "MedicalcardArchiveAcceptProcess";
		/// <summary>
		/// Name of the process raised by the search menu command. GetProcessKeys registers it and
		/// Prepare handles it.
		/// </summary>
		private const string MedicalcardArchiveSearch = "MedicalcardArchiveSearchProcess";
		/// <summary>
		/// Set in Initialize and read by Prepare when a new archive location is opened.
		/// </summary>
		private ComponentInfo _parametersHolder;

		public override void Initialize(ComponentInfo info) {
			base.Initialize(info);
			_parametersHolder = info.Provider.GetComponentInfo(ParametersHolder.Key);
		}

		public override void InitializeModule(CommandCollection commands, Hashtable features) {

			// The search command goes into the registry menu, not into the hospital archive
			// collection. Running it raises the MedicalcardArchiveSearch process.
			commands.GetCollectionForMenu("Регистратура").AddToMenu(
				new ProcessCommand("Поиск по архиву", MedicalcardArchiveSearch));
			CommandCollection hospital = (CommandCollection)commands.GetCollection("Стационар");
			StandardListFormParameters parameters = null;
			CommandCollection medicalcardArchiveCollection = hospital.GetCollection(MedicalcardArchiveTree);
			// Lists MEDICALCARD_ARCHIVE_PREPARE objects that have at least one movement link
			// meeting the condition on silMedicalcardArchive. CriterionChildExists follows
			// sicMedicalcardArchiveMovementLinks from each object to its link records.
			parameters = new StandardListFormParameters {
				Caption = "Направленные списки",
				Entity = Entities.MEDICALCARD_ARCHIVE_PREPARE._Entity,
				HiddenFilterLexem = new CriterionChildExists {
					EntityName = Entities.MEDICALCARD_ARCHIVE_MOVEMENT_LINK._Entity,
					Path = new Path(Entities.MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks),
					Condition = new Criterion(new Path(Entities.MEDICALCARD_ARCHIVE_MOVEMENT_LINK.silMedicalcardArchive),
					new BaseObjectOperand("AKUZ.MEDICALCARD_ARCHIVE")),
				},
				Context = Context,
				MultiSelect = true,
			};
			medicalcardArchiveCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
			// Uses the same child-existence test as the previous list, but its condition names the
			// archive entity through the _Entity constant and carries the trailing true argument.
			parameters = new StandardListFormParameters {
				Caption = "Принятые списки",
				Entity = Entities.MEDICALCARD_ARCHIVE_PREPARE._Entity,
				HiddenFilterLexem = new CriterionChildExists {
					EntityName = Entities.MEDICALCARD_ARCHIVE_MOVEMENT_LINK._Entity,
					Path = new Path(Entities.MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks),
					Condition = new Criterion(new Path(Entities.MEDICALCARD_ARCHIVE_MOVEMENT_LINK.silMedicalcardArchive),
					new BaseObjectOperand(Entities.MEDICALCARD_ARCHIVE._Entity), true),
				},
				Context = Context,
				MultiSelect = true,
			};
			medicalcardArchiveCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));

			// Has no hidden filter, so this list shows every MEDICALCARD_ARCHIVE object. Opening
			// one goes to FindHospitalArchiveForm in Prepare.
			parameters = new StandardListFormParameters {
				Caption = "Архив",
				Entity = Entities.MEDICALCARD_ARCHIVE._Entity,
				Context = Context,
				MultiSelect = true,
			};
			medicalcardArchiveCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
			
		}

		#region GetProcessKeys
		/// <summary>
		/// The search key carries only a process name, while the four OpenForm keys pair that
		/// process with an archive entity.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(MedicalcardArchiveSearch));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.MEDICALCARD_ARCHIVE_PREPARE._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.MEDICALCARD_ARCHIVE_LOCATION._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.MEDICALCARD_ARCHIVE_MOVEMENT._Entity));
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.MEDICALCARD_ARCHIVE._Entity));
			return keys;
		}
		#endregion
		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		#region Prepare, Complete
		public override void Prepare(Process process, ProcessOutput processOutput) {
			// Any process name other than the two cases falls through without changes.
			switch (process.Name) {
				case MedicalcardArchiveSearch:
					process.SendOnServer = false;
					// The search form gets this module as its schema component and is opened with
					// true and Context. No object is bound to it.
					process.Add(OpenFormProcess.Create(new FindHospitalArchiveForm { SchemaComponent = this }, true, Context));
					return;
				case OpenFormProcess.Name:
					process.SendOnServer = false;
					IForm f = null;
					string context = process.GetParameter(OpenFormProcess.Context) as string;
					// This is a direct cast, so an object that is not a BaseObject throws
					// InvalidCastException.
					BaseObject obj = (BaseObject)process.Object;
					switch (obj.Description.Name) {
						case Entities.MEDICALCARD_ARCHIVE_PREPARE._Entity:
							f = new MedicalcardArchivePrepareForm();
							break;
						case Entities.MEDICALCARD_ARCHIVE_LOCATION._Entity:
							// Only a new location gets a user: the current user from
							// ParametersHolder is assigned before the form opens, so an existing
							// location keeps its stored Users value. This relies on Initialize
							// having set _parametersHolder.
							if (obj.IsNew) {
								Entities.MEDICALCARD_ARCHIVE_LOCATION location = (Entities.MEDICALCARD_ARCHIVE_LOCATION)obj;
								location.Users = (Entities.USERS)((ParametersHolder)_parametersHolder.Get<ParametersHolder>()).GetCurrentUser();
								obj = location;
							}
							f = new MedicalcardArchiveLocationForm();
							break;
						case Entities.MEDICALCARD_ARCHIVE_MOVEMENT._Entity:
							f = new MedicalcardArchiveMovementForm();
							break;
						case Entities.MEDICALCARD_ARCHIVE._Entity:
							// The archive entity reuses the search form, here bound to the opened
							// archive object.
							f = new FindHospitalArchiveForm();
							break;
					}
					// An entity without a case leaves f null, and SendOnServer was already set to
					// false above.
					if (f != null) {
						f.Data = obj;
						f.SchemaComponent = this;
						process.Add(OpenFormProcess.Create(f));
					}
					return;
			}
		}

		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput) {
			if (stage == NotifyStage.After) {
				if ((process.Name == OpenFormProcess.Name)) {
					string context = process.GetParameter(OpenFormProcess.Context) as string;
					// f is never assigned in this method, so at the After stage it only sets
					// SendOnServer to false for OpenForm processes that carry a BaseObject.
					if (process.Object is BaseObject) {
						process.SendOnServer = false;
						IForm f = null;
						BaseObject obj = process.Object as BaseObject;

						if (f != null) {
							f.Data = obj;
							f.SchemaComponent = this;
							process.Add(OpenFormProcess.Create(f, true));
						}
					}
				}
			}
		}
		#endregion

	}
}
